/*
 * Builds the scene's objects in the stub's object list: four models under RampWalk, a chain of
 * canvas buttons, a camera changer with an audio source, three inactive cameras with start and end
 * targets, and five characters. The program and the tests both use it. Scripts are attached before
 * their fields are filled, so only Start, which runs in the first frame, sees them filled.
 */
using UnityEngine;

// The objects that the rampwalk scene would hold, as the engine would load them; the start and the tests share it.
public class Scene
{
    /// <summary>
    /// After the constructor, hidden is the last button made: CanvasGroup/Panel/Buttons/Button4.
    /// </summary>
    public GameObject rampWalk = new GameObject("RampWalk"), canvasGroup = new GameObject("CanvasGroup"), hidden;
    public GameObject[] cameras = new GameObject[3], characters = new GameObject[5];
    static readonly string[] names = { "Camera", "Camera2", "Camera3" };
    public changecamera changer;
    public characterselectionOFFsomecharcter selection;

    public Scene()
    {
        for (int i = 0; i < 4; i++) Child(rampWalk, "Model" + i);
        var panel = Child(Child(canvasGroup, "Panel"), "Buttons");
        for (int i = 0; i < 5; i++) hidden = Child(panel, "Button" + i);
        // The new object is active, so the changer's Awake and OnEnable run here, before asd and
        // the three cameras are assigned to it.
        changer = new GameObject("CameraChanger").AddComponent<changecamera>();
        changer.asd = changer.gameObject.AddComponent<AudioSource>();
        for (int i = 0; i < 3; i++)
        {
            cameras[i] = new GameObject(names[i]);
            // Each camera is switched off before its mover is added, so the mover's Awake and
            // OnEnable do not run on these originals.
            cameras[i].SetActive(false);
            var move = cameras[i].AddComponent<cameramoveinrampwalk>();
            // Camera i gets targets at z 6+i and 8+i. For example, Camera3 (i = 2) gets z 8 and z
            // 10.
            move.initialtarget = Target(names[i] + "Initial", 6 + i);
            move.finaltarget = Target(names[i] + "Final", 8 + i);
        }
        changer.changecam = cameras[0];
        changer.changecam2 = cameras[1];
        changer.changecam3 = cameras[2];
        selection = new GameObject("CharacterSelection").AddComponent<characterselectionOFFsomecharcter>();
        for (int i = 0; i < 5; i++) characters[i] = new GameObject("Character" + (i + 3));
        selection.character3 = characters[0];
        selection.character4 = characters[1];
        selection.character5 = characters[2];
        selection.character6 = characters[3];
        selection.character7 = characters[4];
    }

    /// <summary>
    /// This finds a copy only by the name that Instantiate gives it. It returns null when no copy
    /// exists or the copy has been destroyed, and an i outside 0 to 2 throws.
    /// </summary>
    public static GameObject View(int i) => GameObject.Find(names[i] + "(Clone)");

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child;
    }

    static Transform Target(string name, float z)
    {
        var target = new GameObject(name).transform;
        target.position = new Vector3(0, 0, z);
        return target;
    }
}

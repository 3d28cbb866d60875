/*
 * Builds the scene, runs frames of 0.1 seconds and prints which camera copies are on and where the
 * first copy stands, pressing the camera button and switching objects between frames.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays the engine's part: loads the rampwalk scene, runs frames, presses the camera button.
var scene = new Scene();
// A null object, such as a copy that is destroyed or was never made, prints as "gone".
string On(GameObject o) => o == null ? "gone" : o.activeSelf ? "on" : "off";
string Views() => string.Join(" ", Enumerable.Range(0, 3).Select(i => On(Scene.View(i))));
void Frame(string what)
{
    GameObject.RunFrame(0.1f);
    Console.WriteLine($"{what}: views {Views()}; view 1 at z = {Scene.View(0)?.transform.position.z}");
}

for (int i = 1; i <= 4; i++) Frame("frame " + i);
Console.WriteLine($"audio: {scene.changer.asd.enabled}; RampWalk children: {string.Join(" ", Enumerable.Range(0, 4).Select(i => On(scene.rampWalk.transform.GetChild(i).gameObject)))}");
Console.WriteLine($"characters 3-7: {string.Join(" ", scene.characters.Select(On))}");
// The button is switched on just before frame 5, so the next line shows whether that frame
// switches it off again.
scene.hidden.SetActive(true);
Frame("frame 5");
Console.WriteLine($"CanvasGroup child 0/0/4, turned on before frame 5: {On(scene.hidden)}");
for (int press = 1; press <= 4; press++)
{
    scene.changer.OncameraChange();
    Frame("press " + press);
}
Frame("frame");
// The new object is active, so the component's Awake and OnEnable run at once, and its Start and
// Update run in the next frame.
new GameObject("CameraOff").AddComponent<changecamoff>();
Frame("changecamoff added");

/*
 * Start hides five assigned characters and looks up "CanvasGroup" by name, overwriting the
 * inspector value of animplayer. Update then keeps one nested child of that group switched off.
 */
using UnityEngine;

public class characterselectionOFFsomecharcter : MonoBehaviour
{
    public GameObject character3;
    public GameObject character4;
    public GameObject character5;
    public GameObject character6;
    public GameObject character7;
    public GameObject animplayer;
    // Start is called before the first frame update
    void Start()
    {
        character3.SetActive(false);
        character4.SetActive(false);
        character5.SetActive(false);
        character6.SetActive(false);
        character7.SetActive(false);
        animplayer= GameObject.Find("CanvasGroup");
    }

    // Update is called once per frame
    void Update()
    {
        // Because this runs every frame, it switches the object off again if anything re-activates
        // it. It needs a hierarchy at least three levels deep, with a fifth child at the last
        // level.
        animplayer.gameObject.transform.GetChild(0).GetChild(0).GetChild(4).gameObject.SetActive(false);
    }
}

using UnityEngine;

public class changecamoff : MonoBehaviour
{
    GameObject camdestroy;
    GameObject camdestroy1;
    GameObject camdestroy2;
    // Start is called before the first frame update
    void Start()
    {
        // Instantiate names each copy after its prefab plus "(Clone)", and these lookups depend on
        // that.
        camdestroy = GameObject.Find("Camera(Clone)");
        camdestroy1 = GameObject.Find("Camera2(Clone)");
        camdestroy2 = GameObject.Find("Camera3(Clone)");
        Destroy(camdestroy);
        Destroy(camdestroy1);
        Destroy(camdestroy2);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

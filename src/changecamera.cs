/*
 * Start spawns three camera objects from prefabs, shows the first, and hides the first four
 * children of the scene object named "RampWalk". OncameraChange steps the shared count and
 * activates exactly one of the three copies. Update also resets count from 3 to 0 between presses.
 */
using UnityEngine;

public class changecamera : MonoBehaviour
{
   
    public AudioSource asd;
    public GameObject changecam;
    public GameObject changecam2;
    public GameObject changecam3;
    GameObject rampwalkoff;
  public GameObject cam1stangle;
     GameObject cam2ndangle;
     GameObject cam3rdangle;
    public GameObject initialangle;
    public GameObject initialangle1;
    int count;
    bool camon;
    bool lastcamangle;
    // Start is called before the first frame update
    void Start()
    {
        camon = true;
        lastcamangle = true;
        count = 1;
        asd.enabled = true;

        // The Instantiate result replaces whatever was assigned to the public cam1stangle field,
        // so later switching acts only on these spawned copies.
        cam1stangle = Instantiate(changecam);
        cam2ndangle = Instantiate(changecam2);
        cam3rdangle = Instantiate(changecam3);
       
       
        cam1stangle.SetActive(true);
        cam2ndangle.SetActive(false);
        cam3rdangle.SetActive(false);
        // GameObject.Find returns null if no active object has this name, and GetChild(3) needs at
        // least four children.
        rampwalkoff = GameObject.Find("RampWalk");
        rampwalkoff.transform.GetChild(0).gameObject.SetActive(false);
        rampwalkoff.transform.GetChild(1).gameObject.SetActive(false);
        rampwalkoff.transform.GetChild(2).gameObject.SetActive(false);
        rampwalkoff.transform.GetChild(3).gameObject.SetActive(false);

    }
    public void OncameraChange()
    {
        // Start leaves count at 1 for view 1, and wrapping 3 to 0 before the increment cycles
        // presses through 2, 3, 1, 2.
        if(count==3)
        {
            count = 0;
        }
        count++;

        switch (count)
        {
            case 1:
                cam1stangle.SetActive(true);
                cam2ndangle.SetActive(false);
                cam3rdangle.SetActive(false);
                break;
            case 2:
                cam2ndangle.SetActive(true);
                cam1stangle.SetActive(false);
                cam3rdangle.SetActive(false);
                break;
            case 3:
                cam1stangle.SetActive(false);
                cam2ndangle.SetActive(false);
                cam3rdangle.SetActive(true);

                break;


        }
    }

    // Update is called once per frame
    void Update()
    {
        
       
        // After view 3 is shown, this sets count to 0 on the next frame, so the next press raises
        // it to 1.
        if (count==3)
        {
            count = 0;
        }
    }
}

/*
 * Drives this object's position when enabled: it first moves quickly to initialtarget and then
 * slowly to finaltarget. The check flag splits the two phases, and OnEnable sets it again, so
 * every re-enable replays both moves.
 */
using UnityEngine;

public class cameramoveinrampwalk : MonoBehaviour
{
    public Transform initialtarget;
    public Transform finaltarget;
    bool check;
    void Awake()
    {
       
    }
    private void OnEnable()
    {
        check = true;
    }
    // Update is called once per frame
    void Update()
    {
        if(check==true)
        {
            print("initial position move camera");
            transform.position = Vector3.MoveTowards(transform.position, initialtarget.position, Time.deltaTime * 30);
            // MoveTowards returns the exact target once the remaining distance is within the step,
            // so this equality does end the first phase (at 30 units per second).
            if(transform.position == initialtarget.position)
            {
                check = false;
            }
        }
        // At 5 units per second, the move stops once the position equals finaltarget.
        if(transform.position != finaltarget.position && check == false)
        {
            print("final position move camera");
            transform.position = Vector3.MoveTowards(transform.position, finaltarget.position, Time.deltaTime * 5);
        }
        
    }
}

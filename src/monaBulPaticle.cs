/*
 * Turns on fourteen child objects named eff_mona_par (0) to (13) while enemy08_shot.parFlag is
 * set, and turns them off stopTime seconds later.
 */
using UnityEngine;

public class monaBulPaticle : MonoBehaviour
{
    GameObject parFlagObj;
    enemy08_shot parFlagScr;
    [SerializeField] float stopTime = 1f;
    void Awake(){

        parFlagObj = GameObject.Find("Enemy_bullet");
        parFlagScr = parFlagObj.GetComponent<enemy08_shot>();
    }
    void Start()
    {

    }

    void FixedUpdate()
    {
          if (parFlagScr.parFlag && !IsInvoking("Stop"))
            {

                // Child particles stay on for stopTime seconds; one Stop is queued at a time.
                ParSetActive();
                // If parFlag is still set when Stop runs, the next step switches the children back
                // on.
                Invoke("Stop",stopTime);
                
            }
    }

    public void ParSetActive()
    {
        for (int i = 0; i < 14; i++)
        {
        // Children are looked up by exact name each time; if one is absent, Find returns null and
        // this line throws.
        transform.Find("eff_mona_par (" + i + ")").gameObject.SetActive(true);
        }

    }
    void Stop()
    {
        for (int i = 0; i < 14; i++)
        {
        transform.Find("eff_mona_par (" + i + ")").gameObject.SetActive(false);
        }
    }
}

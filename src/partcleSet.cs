using UnityEngine;

public class partcleSet : MonoBehaviour{
    [SerializeField] private ParticleSystem particle;

    GameObject parFlagObj;
    enemy08_shot parFlagScr;
    [SerializeField] float stopTime = 1f;

    void Awake(){
        particle.Stop();
        parFlagObj = GameObject.Find("Enemy_bullet");
        parFlagScr = parFlagObj.GetComponent<enemy08_shot>();
    }
    void Start(){
    }

    /// <summary>
    /// While parFlag is set, plays and queues a single Stop. Stop clears parFlag, and that ends the replay.
    /// </summary>
    void FixedUpdate(){
        if (parFlagScr.parFlag && !IsInvoking("Stop")){
            particle.Play();
            Invoke("Stop",stopTime);
        }
    }

    void Stop(){
        particle.Stop();
        parFlagScr.parFlag = false;
    }
}

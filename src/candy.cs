/*
 * A candy body that removes itself when no camera sees it, or when the Canvas time component
 * raises timeStopFlag while the candy overlaps the trigger named CandyCheck. Hitting an
 * UpWall-tagged collider spawns copies of two particle prefabs at its position, and each copy is
 * removed after 0.35 seconds.
 */
using UnityEngine;

public class candy : MonoBehaviour
{
    candyNumCheck candyNum;
    time timeScr;

    [SerializeField] bool destroyFlag;

    [SerializeField] ParticleSystem particle;
    [SerializeField] ParticleSystem blackPar;

    private void Awake()
    {
        // Needs an object named Canvas with a time component in the scene.
        timeScr = GameObject.Find("Canvas").GetComponent<time>();
    }
    void FixedUpdate()
    {
        if (timeScr.timeStopFlag && destroyFlag)
        {
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "CandyCheck")
        {
            destroyFlag = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.name == "CandyCheck")
        {
            destroyFlag = false;
        }
    }

    void OnBecameInvisible()
    {
        Destroy(this.gameObject);
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "UpWall")
        {
            ShotEffe();
        }
    }
    public void ShotEffe()
    {
        ParticleSystem blackParticle = Instantiate(blackPar);
        blackParticle.transform.position = this.transform.position;
        blackParticle.Play();
        Destroy(blackParticle.gameObject, 0.35f);
        // The local shadows the field; this.particle is the prefab being copied.
        ParticleSystem particle = Instantiate(this.particle);
        particle.transform.position = this.transform.position;
        particle.Play();
        Destroy(particle.gameObject, 0.35f);
    }
}

using UnityEngine;

public class CircleEffect : MonoBehaviour
{

    public ParticleSystem circleEffect;

    // Start is called before the first frame update
    void Start()
    {



        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void CircleEff()
    {
        // Spawned 0.5 below this object and 1 unit further along z; it is removed after 2 seconds
        // whatever its duration.
        var eff = Instantiate(circleEffect, new Vector3(transform.position.x, transform.position.y - 0.5f, transform.position.z + 1), Quaternion.identity);

        eff.Play();

        Destroy(eff.gameObject,2);
    }

}

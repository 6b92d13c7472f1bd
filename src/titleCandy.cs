/*
 * Gives the rigidbody a diagonal push when it spawns, and nudges it back toward the world origin
 * on every collision.
 */
using UnityEngine;

public class titleCandy : MonoBehaviour
{
    [SerializeField]
    private float speed = 2.0f;
    [SerializeField]
    private float maxSpeed = 40f;

    private void Start()
    {
        // Integer Range excludes 2, and zero becomes 1, so the push is along (1,1) or (-1,-1).
        int rand = Random.Range(-1, 2);
        if (rand == 0) rand = 1;
        GetComponent<Rigidbody>().AddForce(new Vector3(rand, rand, 0) * speed);
    }

    private void Update()
    {
    }

    private void OnCollisionEnter(Collision collision)
    {
        GetComponent<Rigidbody>().AddForce(-transform.position * 1f / speed);
    }
}

/*
 * Scrolls two background objects by speedPos every frame, and snaps each back to back1's starting
 * position once its x reaches -22 or less, so the pair loops endlessly.
 */
using UnityEngine;

public class backMove : MonoBehaviour
{

    [SerializeField] GameObject back1;
    [SerializeField] GameObject back2;
    [SerializeField] Vector3 speedPos;
    Vector3 backPos;

    void Start()
    {
        backPos = back1.transform.position;
    }

    void Update()
    {
        back1.transform.position += speedPos;
        back2.transform.position += speedPos;

        if (back2.transform.position.x <= -22f)
        {
            back2.transform.position = backPos;
        }
        if (back1.transform.position.x <= -22f)
        {
            back1.transform.position = backPos;
        }
    }
}

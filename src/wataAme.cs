/*
 * Moves an object left in fixed steps at a set time interval and wraps it back to the right edge,
 * with a boss power-up flag enlarging each step.
 */
using DG.Tweening;
using UnityEngine;

public class wataAme : MonoBehaviour
{
    Vector3 pos;
    [SerializeField] private float time; // 何秒ごとに動くか
    [SerializeField] private float powerUpPosition = 2f;

    [SerializeField] float position; //移動距離
    float addPosition;
    float t;
    void Start()
    {
        pos = transform.position;
        addPosition = 1f;
        
    }
    void FixedUpdate()
    {
        if (t > time)
        {
            // Once x is at or left of -10, that tick jumps it to 15 instead of stepping.
            if (transform.position.x <= -10f)
            {
                transform.position = new Vector3(15, transform.position.y, transform.position.z);
            }
            else
            {
                transform.position = new Vector3(transform.position.x - position * addPosition, transform.position.y, transform.position.z);
            }
            t = 0;
        }
        t += Time.deltaTime;
        if (Gamemanager.instance.bossPowerUpFlag)
        {
            // The multiplier is never reset here, so it stays enlarged after the flag clears; with
            // position 0.5 and powerUpPosition 2, each step becomes 1.
            addPosition = powerUpPosition;
        }
    }
}

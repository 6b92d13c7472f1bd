/*
 * Moves this object left by speed on each physics step, or by PowSpeed when powFlag is set, but
 * only while Gamemanager.gameState is true, and destroys it once x reaches leftPos. Without
 * angleFlag, it starts turned 45 degrees up or down at random. When another body stops touching
 * it, that body's constraints are set by whether its motion is mainly vertical or horizontal.
 */
using UnityEngine;

public class monaBulletJunkie : MonoBehaviour
{
    [Header("パワーアップフラグ")] [SerializeField] public bool powFlag;
    float t;
    [Header("元の位置に戻る左のPosition")] [SerializeField] float leftPos;
    [SerializeField] public float speed;
    [SerializeField] float PowSpeed;
    [Header("角度をつけるフラグ。モナコ以外はtrue")] [SerializeField] bool angleFlag;
    int angle;
    Vector3 pos;

    [SerializeField] Vector3 firstPos;

    // Start is called before the first frame update
    void Start()
    {
        // The int overload excludes the upper bound, so this gives 0 or 1 with equal odds.
        angle = Random.Range(0, 2);
        firstPos = this.transform.position;
        if (!angleFlag)
        {
            if (angle == 0)
            {
                this.transform.rotation = Quaternion.Euler(0, 0, 45);
            }
            else
            {
                this.transform.rotation = Quaternion.Euler(0, 0, -45);
            }

        }

    }

    void FixedUpdate()
    {
        if (Gamemanager.instance.gameState)
        {

            if (!powFlag)
            {
                pos = this.transform.position;
                // Distance is per step, not per second: speed 0.1 at 50 steps a second is 5 units
                // per second.
                pos.x = pos.x + -1f * speed;
                this.transform.position = pos;
                if (pos.x <= leftPos)
                {
                    Destroy(this.gameObject);
                }
            
            }
            else
            {
                pos = this.transform.position;
                pos.x = pos.x + -1f * PowSpeed;
                this.transform.position = pos;
                if (pos.x <= leftPos)
                {
                    Destroy(this.gameObject);
                }
            }
        }
    }

    public void OnCollisionExit(Collision collision)
    {
        // The other object needs a Rigidbody for the checks below.
        Rigidbody rb = collision.gameObject.GetComponent<Rigidbody>();
        float velocityX = Mathf.Abs(rb.velocity.x);
        float velocityY = Mathf.Abs(rb.velocity.y);

        if (velocityY > velocityX)
        {
            rb.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
            rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
            return;
        }

        // When both speeds are equal, for example both zero, neither branch runs and the
        // constraints stay as they were.
        if (velocityX > velocityY)
        {
            rb.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
            rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
        }
    }


}

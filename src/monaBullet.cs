/*
 * Moves a bullet left along x each physics step while enemy08_shot reports an attack. It uses
 * speed before the boss powers up and PowSpeed after. After power-up it holds still while
 * bossDamageFlag is set. When x reaches leftPos it jumps back to its start and deactivates itself.
 * On leaving a collision it constrains the other Rigidbody according to that body's dominant axis
 * of motion.
 */
using UnityEngine;

public class monaBullet : MonoBehaviour
{
     private GameObject parFlagObj;
    private enemy08_shot parFlagScr;
    private float t;

    [SerializeField,Header("元の位置に戻る左のPosition")] float leftPos;
    [SerializeField] float speed, PowSpeed;
    Vector3 pos;
    [SerializeField] Vector3 firstPos ;

    void Awake()
    {
        parFlagObj = GameObject.Find("Enemy_bullet");
        parFlagScr = parFlagObj.GetComponent<enemy08_shot>();
    }
    void Start()
    {
        // firstPos is taken from the scene position, replacing the Inspector value. Start runs
        // only once, so this self-deactivation happens only on the first frame; after that, other
        // code must reactivate the bullet.
        firstPos = this.transform.position;
        gameObject.SetActive(false);
    }
    void FixedUpdate()
    {
      // Nothing moves while gameState is false.
      if(Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
      {
        if(parFlagScr.attackFlag)
        {
          pos = this.transform.position;
          // With speed 0.1 from x=5 and leftPos 0, it takes about 50 steps to reach the reset.
          pos.x += -1f * speed;
          this.transform.position= pos;
           if (pos.x <= leftPos)
            {
              // The position is reset before deactivating, so the next activation starts from
              // firstPos.
              this.transform.position = firstPos;
              gameObject.SetActive(false);
            }
        }
      }
      else if(Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag) 
        {
          if(parFlagScr.attackFlag)
            {
                pos = this.transform.position;
                pos.x += -1f * PowSpeed;
                this.transform.position= pos;
                 if (pos.x <= leftPos)
                  {
                    this.transform.position = firstPos;
                    gameObject.SetActive(false);
                  }
            }
        }
    }
    public void OnCollisionExit(Collision collider)
    {
       
        Rigidbody rbody = collider.gameObject.GetComponent<Rigidbody>();
      // Absolute values are compared so direction does not matter, e.g. velocity (-1, 3) counts as
      // y-dominant.
      float xMove = Mathf.Abs(rbody.velocity.x);
       float yMove = Mathf.Abs(rbody.velocity.y);
       // Equal speeds on both axes, including a body at rest, leave the constraints unchanged.
       if(yMove > xMove)
       {
        rbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
        rbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
       }
       else if(xMove > yMove)
       {
        rbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
        rbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
       }
    }
}

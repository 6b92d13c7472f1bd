/*
 * Bullet driven by its own acceleration, localGravity, instead of Physics.gravity. A hit on a
 * Bullet-tagged object zeroes that acceleration and restarts t. Once t passes time, it is set back
 * to the Inspector value, or to (-1,0,0) left of x = -6. It is destroyed outside
 * leftWall/rightWall or when its Player hits reach colCount.
 */
using UnityEngine;

public class Rita_bullet1 : MonoBehaviour
{
    public SphereCollider bulletCol;

    //いくつ衝突したら弾を消すか
    private int Colcount = 0;

    private Rigidbody rb;

    private Transform bulletTrans;

    [SerializeField]
    [HeaderAttribute("重力方向")]
    private Vector3 localGravity;

    private Vector3 startGravity;

    [SerializeField]
    [HeaderAttribute("最高速度")]
    private Rigidbody maxVelocity;

    [SerializeField]
    private float leftWall;

    [SerializeField]
    private float rightWall;

    [SerializeField]
    [HeaderAttribute("跳弾時のベクトル無効時間")]
    private float time;

    private float t;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        startGravity = localGravity;
    }

    void FixedUpdate()
    {
        // ForceMode.Acceleration ignores mass, so localGravity is applied as a direct change in
        // velocity.
        rb.AddForce(localGravity, ForceMode.Acceleration);
        bulletTrans = GetComponent<Transform>();

        if (bulletTrans.position.x < leftWall || bulletTrans.position.x > rightWall){
            Destroy(this.gameObject);
        }

        // The zeroed vector passes this test, so the timer runs after a Bullet hit. It also keeps
        // running whenever the start value's x is not positive.
        if(localGravity.x <= 0)
        {
            t += Time.deltaTime;
            if(t > time)
            {
                if (bulletTrans.position.x > -6.0f)
                {
                    localGravity = startGravity;
                } else
                {
                    localGravity = new Vector3(-1f, 0, 0);
                }

            } 
        }

    }

    private void OnCollisionEnter(Collision collision){
        if(collision.gameObject.tag == "Player"){
            Colcount += 1;
        }

        if(Colcount == Gamemanager.instance.colCount){
            Destroy(this.gameObject);
        }

        if(collision.gameObject.tag == "Bullet"){
            localGravity = Vector3.zero;
            t = 0;
        }
    }
}

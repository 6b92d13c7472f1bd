/*
 * Enemy bullet pulled toward the object named Player_left. Each physics step it points the global
 * Physics.gravity at the player, or along -x once left of x = -6. It adds a pull scaled by xSpeed,
 * or by xSpeed02 when bossPowerUpFlag is set, and clamps its velocity. It is destroyed outside the
 * Gamemanager crash bounds or leftWall/rightWall, or when its Player hit count reaches colCount. A
 * hit on a Bullet-tagged object zeroes both pull strengths, and SpeedSet restores them after time
 * seconds.
 */
using UnityEngine;

public class Rita_bullet : MonoBehaviour
{
    public SphereCollider bulletCol;

    private int Colcount = 0;

    private Rigidbody rb;

    private Transform bulletTrans;

    private GameObject player;

    private Transform pTran;

    [SerializeField]
    [HeaderAttribute("重力の強さ")]
    private float gRate;

    [SerializeField]
    private float leftWall;

    [SerializeField]
    private float rightWall;

    [SerializeField]
    [HeaderAttribute("弾をぶつけた時に反発力が０になる時間")]
    private float time;

    [SerializeField]
    [HeaderAttribute("弾丸速度(通常)")]
    private float xSpeed;

    private float startXSpeed;

    [SerializeField]
    [HeaderAttribute("弾丸速度(2nd)")]
    private float xSpeed02;

    private float startXSpeed02;

    [SerializeField]
    [HeaderAttribute("制限速度")]
    private float limitSpeed;

    [SerializeField]
    [HeaderAttribute("制限速度(PowerUP)")]
    private float limitSpeed02;

    [SerializeField]
    [HeaderAttribute("追いかける対象のTransform")]
    private Transform playerTrans;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        bulletTrans = GetComponent<Transform>();
        player = GameObject.Find("Player_left");
        pTran = player.GetComponent<Transform>();
        // The Inspector speeds are kept here so SpeedSet can restore them after a Bullet collision
        // sets them to zero.
        startXSpeed = xSpeed;
        startXSpeed02 = xSpeed02;
    }

    void FixedUpdate()
    {
        //引き寄せるやり方
        Vector3 direction = bulletTrans.position - pTran.position;
        float distance = direction.magnitude;
        Vector3 norDirection = direction / distance;

        if(bulletTrans.position.x > -6.0f){
            // Physics.gravity is global, so it affects every gravity-using rigidbody, and the
            // bullet that runs FixedUpdate last wins. For example, with the player at the origin
            // and the bullet at (3,4,0), norDirection is (0.6,0.8,0), and gravity becomes
            // (-0.6,-0.8,0) times gRate.
            Physics.gravity = -norDirection * gRate;
        } else {
            Physics.gravity = new Vector3(-9.8f, 0, 0);
        }
        
        if(transform.position.x >= Gamemanager.instance.bullet_crash_r || transform.position.x <= Gamemanager.instance.bullet_crash_l){
            Destroy(this.gameObject);
        }

        if (!Gamemanager.instance.bossPowerUpFlag) {
            Vector3 direction2 = pTran.position - bulletTrans.position;
            if (bulletTrans.position.x > -6.0f) {
                rb.AddForce(direction2.normalized * xSpeed);
            } else {
                // Left of x = -6 the added force is zero, so only the gravity set above moves the
                // bullet.
                rb.AddForce(direction2.normalized * 0);
            }

            //　Clampを使用して、下限と上限を設定して制限する。
            var vx = Mathf.Clamp(rb.velocity.x, -limitSpeed, limitSpeed);
            var vy = Mathf.Clamp(rb.velocity.y, -limitSpeed, limitSpeed);
            // Each axis is clamped on its own; with limitSpeed 5 a velocity of (7,-2) becomes
            // (5,-2). The two-argument Vector3 sets z to 0, which keeps the bullet in the plane.
            rb.velocity = new Vector3(vx, vy); // 制限した結果を入れる
        } else if (Gamemanager.instance.bossPowerUpFlag){
            Vector3 direction2 = pTran.position - bulletTrans.position;
            if (bulletTrans.position.x > -6.0f) {
                rb.AddForce(direction2.normalized * xSpeed02);
            } else {
                rb.AddForce(direction2.normalized * 0);
            }

            //　Clampを使用して、下限と上限を設定して制限する。
            var vx = Mathf.Clamp(rb.velocity.x, -limitSpeed02, limitSpeed02);
            var vy = Mathf.Clamp(rb.velocity.y, -limitSpeed02, limitSpeed02);
            rb.velocity = new Vector3(vx, vy); // 制限した結果を入れる
        }

        //指定の場所に行ったら消える
        if (bulletTrans.position.x < leftWall || bulletTrans.position.x > rightWall){
            Destroy(this.gameObject);
        }
    }

    private void OnCollisionEnter(Collision collision){
        if(collision.gameObject.tag == "Player"){
            Colcount += 1;
        }

        // Equality test on every collision, so removal happens on the hit that brings the count to
        // colCount.
        if(Colcount == Gamemanager.instance.colCount){
            Destroy(this.gameObject);
        }

        if(collision.gameObject.tag == "Bullet"){
            xSpeed = 0;
            xSpeed02 = 0;
            // Invoke is called by method name, so each Bullet hit schedules another SpeedSet, and
            // each one restores the start values.
            Invoke("SpeedSet", time); 
        }
    }

    private void SpeedSet(){
        xSpeed = startXSpeed;
        xSpeed02 = startXSpeed02;
    }
}

/*
 * Moves a thrown bullet toward a set position while spinning it. After a fixed time it freezes
 * part of its movement, plays a stop sound and spawns a range particle. The bullet is removed when
 * the enemy05_shot bombFlag is raised, when it leaves the horizontal crash bounds, when bossLife
 * reaches zero, or after enough Player-tagged hits. Awake finds the Enemy_bullet object by name
 * and caches its enemy05_shot, whose bombFlag is read every physics step, so that object must
 * exist before this bullet wakes.
 */
using UnityEngine;

public class Chel_bullet : MonoBehaviour
{
    public BoxCollider bulletCol;

    private int Colcount;

    [SerializeField,Header("設置位置まで移動する速度")]
    private float speed;

    [Header("回転を緩める位置の遊び(0.1-0.5ぐらいで)")]
    private float xRange = 0.2f;

    [SerializeField, Header("設置位置※xのみ触る。それ以外は0固定")]
    private Vector3 targetPosition;

    [SerializeField, Header("回転角度(ラジアン)")]
    private float rot;

    [SerializeField, Header("設置位置に到着したときの回転数(×比率：0.x)")]
    private float stopRot = 0.25f;

    [SerializeField, Header("笑顔→爆破までの時間")]
    private float smileTime;


    private float sTime;


    private float time;

    [SerializeField, Header("弾が止まるまでの時間")]
    private float stopTime = 3f;

    public bool stopFlag;

    private float yPos;

    public GameObject bombObj;

    public enemy05_shot bombScr;

    private Rigidbody rb;

    [SerializeField, Tooltip("爆発範囲エフェクト(パーティクル)")]
    private ParticleSystem areaEffect;

    [SerializeField]
    private float pitch = 1;

    [Header("投てき音"), SerializeField]
    private AudioClip throwClip;

    [Header("停止音"), SerializeField]
    private AudioClip stopClip;

    [Header("音源"),SerializeField]
    private AudioSource audioSurce;

    [SerializeField]
    private float stopClipPitch = 0.8f;


    void Awake()
    {
        bulletCol = GetComponent<BoxCollider>();
        bombObj = GameObject.Find("Enemy_bullet");
        bombScr = bombObj.GetComponent<enemy05_shot>();
        
         
        // The int -1 is converted so the float overload runs, and both ends are included, so the y
        // offset lies in -1 to 1.1. The target y becomes the spawn y plus that offset, while x
        // comes from the inspector.
        yPos = Random.Range(-1, 1.1f);
        targetPosition.y = transform.position.y + yPos;

    }

    void Start()
    {


        
    }

    void FixedUpdate()
    {




        if (transform.position.x >= Gamemanager.instance.bullet_crash_r || transform.position.x <= Gamemanager.instance.bullet_crash_l)
        {
            Destroy(gameObject);
        }

        Transform objectTransform = this.gameObject.GetComponent<Transform>();

        if (stopFlag == false && !bombScr.bombFlag)
        {
            
            // time counts up only while the bullet still moves. When it reaches stopTime (3 s by
            // default) the stop branch runs once, because stopFlag then keeps this whole block
            // from running again.
            time += Time.deltaTime;
            if (time >= stopTime)
            {

                audioSurce.pitch = stopClipPitch;

                Rigidbody rb = this.gameObject.GetComponent<Rigidbody>();
                // After these two assignments, x and y position and z rotation stay free and the
                // rest is frozen.
                rb.constraints = RigidbodyConstraints.FreezeAll;
                //XYだけ動きOK
                rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;

                AreaEffe();

                stopFlag = true;
            }

            // A Lerp fraction of speed * deltaTime closes that share of the remaining gap each
            // step, so the bullet slows as it nears targetPosition. For example, speed 5 with a
            // 0.02 s step moves it 10% of the gap.
            objectTransform.position = Vector3.Lerp(objectTransform.position, targetPosition, speed * Time.deltaTime);

            // Transform.Rotate reads the z value as degrees, so the bullet turns rot degrees per
            // second around z.
            gameObject.transform.Rotate(new Vector3(0, 0, rot) * Time.deltaTime);



        }

        // Once bombFlag is set the bullet is destroyed whether or not it had stopped.
        if(stopFlag || bombScr.bombFlag)
        {
            if (bombScr.bombFlag)
            {
                stopFlag = false;
                Destroy(gameObject);
            }
        }

    }

    private void Update()
    {
        if(Gamemanager.instance.bossLife <= 0)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Only Player-tagged contacts raise Colcount. The equality check runs on every contact, so it
    /// destroys the bullet on the contact that brings the count to Gamemanager's colCount.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        //当たった場合
        if (collision.gameObject.tag == "Player")//Playerを取得
        {
            Colcount++;
        }
        //当たる回数が指定した回数になったら消す
        if (Colcount == Gamemanager.instance.colCount)
        {
            Destroy(gameObject);
        }
    }


    /// <summary>
    /// Runs when the bullet stops. The stop clip plays at the stopClipPitch set just before the
    /// call, and a copy of the area particle is placed at the bullet and destroyed after
    /// Gamemanager's colTime seconds.
    /// </summary>
    public void AreaEffe()
    {
        audioSurce.PlayOneShot(stopClip);
        //パーティクル
        ParticleSystem PS = Instantiate(areaEffect);
        PS.transform.position = transform.position;
        PS.Play();
        //プレハブを消す
        Destroy(PS.gameObject, Gamemanager.instance.colTime);
    }

}

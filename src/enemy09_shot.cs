/*
 * Drives a sword boss's attacks from flags on a sabAnimFlag component on "EnemyAnime". Before
 * power-up it throws sabBullet once each time shootFlag rises. Its trigger also deflects player
 * Bullets, and the deflection alternates between upward and downward. After power-up it shifts the
 * box collider. It turns enemy09_move.attackFlag into a pattern code and fires animation triggers.
 * The slash flags then spawn either a vertical fan of bullets or one horizontal row of three.
 * Start must find the named scene objects before FixedUpdate reads them.
 */
using UnityEngine;
using DG.Tweening;

public class enemy09_shot : MonoBehaviour
{
    [SerializeField]
    [Tooltip("発生させるエフェクト(パーティクル)")]
    private ParticleSystem guargColEffect;
    [Header("刀")]
    [SerializeField]
    private GameObject sabBullet;
    [Header("カッティングエフェクト")]
    [SerializeField]
    private GameObject cutAnim;
    public GameObject enemyBulletObject1;
    public GameObject enemyBulletObject2;
    public GameObject enemyBulletObject3;
    public float enemyBulletTime;
    public float enemyBulletSpeed;
    private GameObject eneObj;
    private BoxCollider eneCol;
    [Header("縦斬りを溜める時間")]
    [SerializeField]
    private float verTime;
    /// <summary>
    /// Seconds spent in the vertical-slash charge, counted only while verticalFlag is set.
    /// </summary>
    private float t;
    //縦斬りのエフェクト
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;

    private CapsuleCollider bulletCollider;
    private enemy09_move eneMoveScr;
    private GameObject animObj;
    public Animator anim;
    private sabAnimFlag sabAnimFlag;
    private GameObject playerObj;
    private Transform targetPos;
    //跳弾速度
    [Header("跳弾後の加速係数")]
    [SerializeField]
    private float boundVelo;
    //跳弾角度
    [Header("跳弾後の角度係数")]
    [SerializeField]
    private float boundAngle;
    //斬撃の方向フラグ
    public float enemyBulletTimePowerUp = 0.5f;
    public float enemyBulletSpeedPowerUp = 0.5f;
    /// <summary>
    /// Picks the side of the next deflection and flips after each deflected Bullet, so successive
    /// deflections go opposite ways.
    /// </summary>
    private bool dirFlag;
    /// <summary>
    /// Latches a throw so that each rise of shootFlag spawns only one sabBullet.
    /// </summary>
    private bool shotFlag;
    //斬撃方向制御
    private int direction = -1;
    [Header("PowUP後のコライダーの位置")]
    [SerializeField]
    private float powCol = -0.55f;
    [Header("0:null,1:突き,2:横,3:縦")]
    [Header("正面：攻撃パターン")]
    [SerializeField]
    private int forwarA;
    [Header("近距離：攻撃パターン")]
    [SerializeField]
    private int nearA;
    [Header("中距離：攻撃パターン")]
    [SerializeField]
    private int midA;
    [Header("遠距離：攻撃パターン")]
    [SerializeField]
    private int farA;
    [Header("超遠距離：攻撃パターン")]
    [SerializeField]
    private int superfarA;
    /// <summary>
    /// Set from one of the five range fields just before Attack, which resets it to 0.
    /// </summary>
    [SerializeField]
    private int attackNum;
    private bool hShotFlag;
    private bool vShotFlag;
    /// <summary>
    /// Count of vertical-slash bullets fired so far; it drives both the spawn height and the force
    /// of each shot.
    /// </summary>
    private int i;
    [Header("縦斬りの弾の角度")]
    [SerializeField]
    private int shotAngle;
    [Header("縦斬りの弾数")]
    [SerializeField]
    private int bulCount;
    [Header("縦斬りの発射間隔時間")]
    [SerializeField]
    private float bulTime;
    /// <summary>
    /// Seconds since the last vertical-slash bullet.
    /// </summary>
    private float vTime;
    [Header("縦斬りの発射間隔位置")]
    [SerializeField]
    private float shotPos;
    [SerializeField]
    private float shotPosUnder;
    [Header("投げる音")]
    [SerializeField]
    private AudioClip throwClip;
    [Header("受け取る音")]
    [SerializeField]
    private AudioClip decideClip;
    [Header("突き構え音")]
    [SerializeField]
    private AudioClip readyClip;
    [Header("カッティング音")]
    [SerializeField]
    private AudioClip guardColClip;
    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce;
    [Header("通常ピッチ音")]
    [SerializeField]
    private float pitch;

    // Start is called before the first frame update
    void Start()
    {
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();
        // The collider belongs to the same "Enemy_bullet" object as the shot effect and is toggled
        // by the throw logic below.
        bulletCollider = shotEffectObj.GetComponent<CapsuleCollider>();
        eneObj = GameObject.Find("Enemy");
        eneCol = eneObj.GetComponent<BoxCollider>();
        eneMoveScr = eneObj.GetComponent<enemy09_move>();
        animObj = GameObject.Find("EnemyAnime");
        anim = animObj.GetComponent<Animator>();
        sabAnimFlag = animObj.GetComponent<sabAnimFlag>();
        playerObj = GameObject.Find("Player_left");
        targetPos = playerObj.GetComponent<Transform>();
    }

    void FixedUpdate()
    {  
        //ゲームスタートしたら
        if (Gamemanager.instance.gameState == true)
        {
            //ダメージ回避中ではない
            if (Gamemanager.instance.bossPowerUpFlag == false)
            {
                if (Gamemanager.instance.bossDamageFlag == false)
                {
                    //構えているフラグが立っていたら
                    if (sabAnimFlag.shootFlag == true)
                    {
                        // The first step with shootFlag set throws the blade. Later steps in that
                        // pose keep the bullet collider off, and it is turned back on when the
                        // pose ends.
                        if (shotFlag == false)
                        {
                            audioSurce.PlayOneShot(throwClip);
                            Instantiate(sabBullet, this.transform.position, Quaternion.identity);
                            shotFlag = true;
                        }
                        else
                        {
                            bulletCollider.enabled = false;
                        }
                    }
                    //構えてないときは当たってもいい
                    else
                    {
                        bulletCollider.enabled = true;
                        shotFlag = false;
                    }
                }
            }
            //パワーアップ後
            if (Gamemanager.instance.bossPowerUpFlag == true)
            {
                // Reassigned on every powered-up step, so the collider stays at powCol on x for as
                // long as the flag holds.
                eneCol.center = new Vector3(powCol, 0.0f, 0.0f);
                //ダメージ回避中ではない
                if (Gamemanager.instance.bossDamageFlag == false)
                {
                    // attackFlag is reset to 0 after it is read, so each request from enemy09_move
                    // starts one attack. Values outside 0–5 are neither used nor cleared.
                    switch (eneMoveScr.attackFlag)
                    {
                        case 0:
                            eneMoveScr.attackFlag = 0;
                            break;
                        case 1:
                            attackNum = forwarA;
                            eneMoveScr.attackFlag = 0;
                            Attack();
                            break;
                        case 2:
                            attackNum = nearA;
                            eneMoveScr.attackFlag = 0;
                            Attack();
                            break;
                        case 3:
                            attackNum = midA;
                            eneMoveScr.attackFlag = 0;
                            Attack();
                            break;
                        case 4:
                            attackNum = farA;
                            eneMoveScr.attackFlag = 0;
                            Attack();
                            break;
                        case 5:
                            attackNum = superfarA;
                            eneMoveScr.attackFlag = 0;
                            Attack();
                            break;
                    }
                }
            }
            // After verTime seconds of charging, the follow-up trigger fires once and the charge
            // counter restarts; with verTime 0.5 that is about 25 steps of 0.02 s.
            if (sabAnimFlag.verticalFlag == true)
            {
                t += Time.deltaTime;
                if (verTime <= t)
                {
                    anim.SetTrigger("VerSla2");
                    sabAnimFlag.verticalFlag = false;
                    t = 0.0f;
                }
            }
            //縦の当たり判定を弾に出してみる==========================================================//
            if (sabAnimFlag.verticalShotFlag == true)
            {
                // Spawn height is shotPosUnder + shotPos − shotPos·i/bulCount; with shotPos 2,
                // shotPosUnder −1 and bulCount 4, bullets appear at y offsets 1, 0.5, 0, −0.5,
                // stepping downward.
                if (i < bulCount)
                {
                    vTime += Time.deltaTime;
                    if (vTime >= bulTime)
                    {
                        //縦斬りのエフェクト
                        shotEffectScr.ShotEffe();
                        GameObject bullet = Instantiate(enemyBulletObject1, new Vector3(transform.position.x - 0.7f, transform.position.y + shotPosUnder + (shotPos - shotPos * i / bulCount), transform.position.z), Quaternion.identity);
                        Rigidbody rb = bullet.GetComponent<Rigidbody>();
                        // Force is direction * (i + shotAngle, i - bulCount). With direction -1 the
                        // y part is positive, and it shrinks as i grows, so the spread flattens.
                        rb.AddForce(direction * new Vector3(i + shotAngle, i - bulCount, 0.0f) * enemyBulletSpeed * enemyBulletSpeedPowerUp);
                        // Advancing i moves the next bullet lower and flattens its force; with
                        // bulCount 4 and shotAngle 3 the forces run (−3,4), (−4,3), (−5,2), (−6,1)
                        // before the i < bulCount check stops the fan.
                        i++;
                        vTime = 0;
                    }
                }
            }
            else
            {
                // Resetting when the flag drops makes the next vertical slash start again from the
                // top bullet with a fresh timer.
                i = 0;
                vTime = 0;
            }
            //横の当たり判定を弾に出してみる==========================================================//
            if (sabAnimFlag.horizonFlag == true)
            {
                // Latched so that one horizontal slash fires one row, and cleared when horizonFlag
                // drops.
                if (hShotFlag == false)
                {
                    //エフェクトの発生
                    shotEffectScr.ShotEffe();
                    //弾の発射
                    GameObject upperBullet = Instantiate(enemyBulletObject2, new Vector3(transform.position.x - 0.8f, transform.position.y + 1.0f, transform.position.z), Quaternion.identity);
                    Rigidbody upperRb = upperBullet.GetComponent<Rigidbody>();
                    // direction is −1, so the bullets are pushed along the negative of the
                    // object's right axis.
                    upperRb.AddForce(direction * transform.right * enemyBulletSpeed);
                    GameObject middleBullet = Instantiate(enemyBulletObject1, new Vector3(transform.position.x - 0.8f, transform.position.y, transform.position.z), Quaternion.identity);
                    Rigidbody middleRb = middleBullet.GetComponent<Rigidbody>();
                    middleRb.AddForce(direction * transform.right * enemyBulletSpeed);
                    GameObject lowerBullet = Instantiate(enemyBulletObject2, new Vector3(transform.position.x - 0.8f, transform.position.y - 1.0f, transform.position.z), Quaternion.identity);
                    Rigidbody lowerRb = lowerBullet.GetComponent<Rigidbody>();
                    // Only the lower bullet's AudioSource is muted; the other two keep their own
                    // volume.
                    lowerBullet.GetComponent<AudioSource>().volume = 0.0f;
                    lowerRb.AddForce(direction * transform.right * enemyBulletSpeed);
                    hShotFlag = true;
                }
            }
            else
            {
                hShotFlag = false;
            }
        }
    }
    void OnTriggerEnter(Collider collision)
    {
        // Deflection works only before power-up. The cut-animation angle is set on any trigger
        // entry, even a non-Bullet one.
        if (Gamemanager.instance.bossPowerUpFlag == false)
        {
            Vector3 targetPosition;
            if (dirFlag == false)
            {
                cutAnim.transform.eulerAngles = new Vector3(0, 0, -1.5f);
                targetPosition = new Vector3(-1.0f, boundAngle, 0.0f);
            }
            else
            {
                cutAnim.transform.eulerAngles = new Vector3(0, 0, -180.0f - 1.5f);
                targetPosition = new Vector3(-1.0f, -boundAngle, 0.0f);
            }
            //バリアに当たれば弾きが発生
            if (collision.CompareTag("Bullet") == true)
            {
                // Pitch is raised for the guard sound and then set back to the configured pitch.
                audioSurce.pitch = 1.1f;
                audioSurce.PlayOneShot(guardColClip, 0.4f);
                audioSurce.pitch = pitch;

                //カッティングエフェクトの発火
                ParticleSystem cutEffect = Instantiate(guargColEffect);
                cutEffect.transform.position = collision.transform.position; // 着弾地点の座標にする
                cutEffect.Play(); // 再生
                Destroy(cutEffect.gameObject, Gamemanager.instance.colTime); // n秒後にオブジェクト削除   
                anim.SetTrigger("Cutting");
                Rigidbody rb = collision.gameObject.GetComponent<Rigidbody>();
                // Impulse applies targetPosition·boundVelo as an instant change in momentum; with
                // boundAngle 0.5 and boundVelo 10 the bullet gets (−10, 5, 0), or (−10, −5, 0) on
                // the other side.
                rb.AddForce(targetPosition * boundVelo, ForceMode.Impulse);
                dirFlag = !dirFlag;
            }
        }
    }

    /// <summary>
    /// Maps the pattern code to a motion and clears it. Code 0 does nothing, and codes outside 0–3
    /// leave attackNum unchanged.
    /// </summary>
    public void Attack()
    {
        switch (attackNum)
        {
            case 0:
                attackNum = 0;
                break;
            case 1:
                attackNum = 0;
                Thrust();
                break;
            case 2:
                attackNum = 0;
                HorizonSlash();
                break;
            case 3:
                attackNum = 0;
                VerticalSlash();
                break;
        }
    }
    //突きモーション
    public void Thrust()
    {
        // Thrust is the only motion here that plays its own wind-up sound.
        audioSurce.PlayOneShot(readyClip, 0.9f);
        anim.SetTrigger("Thrust");
    }
    //横振りモーション
    public void HorizonSlash()
    {
        //横振りアニメーション
        anim.SetTrigger("HorSla");
    }
    //縦振りモーション
    public void VerticalSlash()
    {
        //縦振りアニメーション
        anim.SetTrigger("VerSla");
    }
}

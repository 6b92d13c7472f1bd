/*
 * Fires this boss's bullets whenever the movement script's shotReadyFlag is on. Each physics step
 * it adds to a charge timer and shows charge particles. When the charge time is reached it plays
 * the shot effect and animation, spawns bullets with a force, and clears shotReadyFlag. Before
 * power-up it fires one bullet after apolloBulletTime. After power-up it fires a three-bullet
 * spread after apolloBulletTimePowerUp. Charging pauses while bossDamageFlag is set.
 */
using UnityEngine;

public class enemy04_shot : MonoBehaviour
{
    //リタ弾
    [Header("Rita用弾")]
    public GameObject apollBulletObject;
    //チェルシー弾
    public GameObject enemyBulletObject;

    //チェルシー関係のオブジェクト
    //チャージ時間
    [Header("チャージ時間")]
    public float apolloBulletTime=3f;
    /// <summary>
    /// Charge seconds after power-up. After each powered shot the timer restarts at a random value
    /// up to marTime, so the real wait can be shorter than this.
    /// </summary>
    [Header("チャージ時間2nd")]
    public float apolloBulletTimePowerUp = 0.5f;
    //大砲の弾速
    public float apolloBulletSpeed;
    public float apolloBulletSpeedPowerUp=0.5f;
    //マシュマロ君の弾速
    public float normalBulletSpeed;
    /// <summary>
    /// Force multiplier used for all three powered bullets, in place of normalBulletSpeed.
    /// </summary>
    public float normalBulletSpeedPowerUp=0.5f;
    /// <summary>
    /// Charge timer in seconds, shared by both phases; it is cleared once when power-up begins.
    /// </summary>
    private float time;
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;
    public GameObject chargeEffectObj;
    public GameObject charCirEffectObj;
    /// <summary>
    /// PowerUp前後のエネミーの中心の指定
    /// </summary>
    public GameObject charCirPowEffectObj;
    public GameObject enemy04_move;
    public enemy04_move apolloScr;
    [SerializeField]
    private GameObject enemyAnime;
    [SerializeField]
    private Animator shotAnim;
    //撃ち終わるまでの間
    private bool oneFlag;
    /// <summary>
    /// Upper bound of the random head start given to the timer after a powered shot. With marTime
    /// 0.3 and apolloBulletTimePowerUp 0.5, the next charge lasts between 0.2 and 0.5 seconds.
    /// </summary>
    [Header("溜め時間の遊び")]
    [SerializeField]
    private float marTime;

    /// <summary>
    /// GameObject.Find returns only active objects, so the effect objects must be active at scene
    /// load; they are switched off at once and shown only while charging.
    /// </summary>
    void Start()
    {
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();
        chargeEffectObj = GameObject.Find("eff_charge_par");
        chargeEffectObj.SetActive(false);
        charCirEffectObj=GameObject.Find("eff_chaCir03_par");
        charCirEffectObj.SetActive(false);
        charCirPowEffectObj = GameObject.Find("eff_chaCir04_par");
        charCirPowEffectObj.SetActive(false);
        enemyAnime = GameObject.Find("EnemyAnime");
        shotAnim=enemyAnime.GetComponent<Animator>();
        apolloScr = this.enemy04_move.GetComponent<enemy04_move>();
    }
    /// <summary>
    /// Multiplies transform.right so that bullets are pushed toward the object's local left.
    /// </summary>
    private int direction = -1;

    /// <summary>
    /// 弾発射スピードを横方向に発射する処理
    /// </summary>
    private void FixedUpdate()
    {
        
        // Charging happens only while the movement script's shotReadyFlag is true, and this class
        // clears that flag after every shot.
        if (Gamemanager.instance.gameState && apolloScr.shotReadyFlag )
        {
            if(!Gamemanager.instance.bossPowerUpFlag )
            {
                if (!Gamemanager.instance.bossDamageFlag)
                {
                    chargeEffectObj.SetActive(true);
                    charCirEffectObj.SetActive(true);
                    // Inside FixedUpdate, Time.deltaTime is the fixed step, so the timer counts
                    // physics-step seconds.
                    time += Time.deltaTime;
                    if (time >= apolloBulletTime)
                    {
                        chargeEffectObj.SetActive(false);
                        charCirEffectObj.SetActive(false);
                        shotEffectScr.ShotEffe();
                        shotAnim.SetBool("shot", true);
                        GameObject bullet = Instantiate(enemyBulletObject, this.transform.position, Quaternion.identity);
                        bullet.GetComponent<Rigidbody>().AddForce(direction * transform.right * normalBulletSpeed);
                        // Reset to 0 so every normal shot waits the full apolloBulletTime.
                        time = 0;
                        apolloScr.shotReadyFlag = false;
                    }
                }
            }
            else if(Gamemanager.instance.bossPowerUpFlag )
            {
                // Runs on the first powered-up step. Once bossLife is 0 or below it runs every
                // step and zeroes the timer, so a shot can fire only if a single step reaches
                // apolloBulletTimePowerUp.
                if (!oneFlag || Gamemanager.instance.bossLife <= 0)
                {
                    chargeEffectObj.SetActive(false);
                    charCirEffectObj.SetActive(false);
                    time = 0;
                    oneFlag = true;
                }
                // The pre-power-up circle is hidden on every powered step; charCirPowEffectObj
                // takes its place.
                charCirEffectObj.SetActive(false);

                if (!Gamemanager.instance.bossDamageFlag)
                {
                    chargeEffectObj.SetActive(true);
                    charCirPowEffectObj.SetActive(true);
                    time += Time.deltaTime;
                    if (time >= apolloBulletTimePowerUp)
                    {
                        chargeEffectObj.SetActive(false);
                        charCirPowEffectObj.SetActive(false);
                        shotEffectScr.ShotEffe();
                        shotAnim.SetBool("shot", true);
                        // The spread starts at three points: the upper bullet at y+0.7, the middle
                        // one 0.1 to the left in x, and the lower one at y-0.7.
                        GameObject bullet = Instantiate(enemyBulletObject, new Vector3(this.transform.position.x , this.transform.position.y+ 0.7f, this.transform.position.z), Quaternion.identity);
                        // The force vector is built from the muzzle's right axis, so the upper, middle
                        // and lower bullets spread the same way wherever the boss stands.
                        bullet.GetComponent<Rigidbody>().AddForce(direction * (this.transform.right + new Vector3(0.5f, PowShot, 0)) * normalBulletSpeedPowerUp);

                        GameObject bullet2nd = Instantiate(enemyBulletObject, new Vector3(this.transform.position.x - 0.1f , this.transform.position.y , this.transform.position.z), Quaternion.identity);
                        bullet2nd.GetComponent<Rigidbody>().AddForce(direction * this.transform.right * normalBulletSpeedPowerUp);

                        GameObject bullet3rd = Instantiate(enemyBulletObject, new Vector3(this.transform.position.x , this.transform.position.y -0.7f , this.transform.position.z), Quaternion.identity);
                        // With right = (1,0,0) and PowShot 1.5, the force directions are
                        // (-1.5,-1.5,0) for the upper bullet, (-1,0,0) for the middle one and
                        // (-0.5,1.5,0) for the lower one, each multiplied by
                        // normalBulletSpeedPowerUp.
                        bullet3rd.GetComponent<Rigidbody>().AddForce(direction * (this.transform.right - new Vector3(0.5f, PowShot, 0)) * normalBulletSpeedPowerUp);
                        // A random start, rather than 0, varies the gap between powered volleys.
                        time=Random.Range(0, marTime);
                        apolloScr.shotReadyFlag = false;
                    }
                }
                
            }
            
        }
    }
    /// <summary>
    /// Vertical part added to the upper bullet's direction and subtracted from the lower one's;
    /// larger values widen the spread.
    /// </summary>
    [SerializeField]
    [Header("PowerUp後の初速")]
    private float PowShot=1.5f;
    

}

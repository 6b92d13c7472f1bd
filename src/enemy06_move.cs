/*
 * Warps this object between marker objects named Mashmallow_Kun_ followed by nMash. A warp cycle
 * begins when transColFlag on the Enemy_bullet transCollider is set and runs over several steps,
 * tracked by warpIn and warpOut. First a warp particle spawns and the collider turns off. Then the
 * sprite is hidden for a step. Next nMash advances, the object jumps to the marker fetched this
 * step and the collider turns back on. Finally a second particle spawns, and the sprite fades in
 * over time seconds before transColFlag is cleared. After power-up a cycle also starts by itself
 * after wTime seconds. Nothing runs while enemy06_damage's pUpNoDamageFlag is set.
 */
using UnityEngine;
/// <summary>
/// マシュマロ君達の処理
/// </summary>
public class enemy06_move : MonoBehaviour
{
    [SerializeField]
    [Tooltip("ワープパーティクル")]
    private ParticleSystem warpPar;
    private BoxCollider col;
    private GameObject mashObj;
    private Transform mashPos;
    private GameObject colObj;
    private transCollider colScr;
    private GameObject objColor;
    private SpriteRenderer sprColor;
    private Animator damageAnim;

    private int num=1;
    //敵の位置操作
    private Vector3 pos;
    //上昇・下降時の振れ幅
    [Header("敵の移動速度(※0以上)")]
    public float speed;
    [Header("パワーアップ後の移動速度(※倍率)")]
    public float powSpeed = 2f;
    //上の位置
    [Header("敵の移動上限位置")]
    public float upPos;
    //下の位置
    [Header("敵の移動下限位置")]
    public float downPos;
    //MashCol同じタグの番号
    [Header("マシュマロ君の番号")]
    public int nMash;
    [SerializeField]
    [Header("マシュマロ君の最大一番号(※8固定)")]
    public int maxN;
    [SerializeField]
    [Header("ワープイン・アウトの透明時間")]
    private float time;
    /// <summary>
    /// Shared by the hide and fade stages; it is set to time to mark the sprite as hidden and
    /// climbs from 0 during the fade.
    /// </summary>
    private float t;
    [SerializeField]
    [Header("ワープ後のアニメリセットフラグ時間")]
    private float readyTime =0.2f;
    public bool warpIn;
    /// <summary>
    /// enemy06_damage allows a stagger only while this is true.
    /// </summary>
    public bool warpOut;
    [SerializeField]
    [Header("パワーアップ後の自動ワープ時間時間")]
    private float wTime;
    /// <summary>
    /// Seconds since the last warp cycle in the power-up phase; it is reset on every step of a
    /// cycle.
    /// </summary>
    private float warpTime;
    private GameObject damaObj;
    private enemy06_damage damaScr;

    [Header("移動音")]
    [SerializeField]
    private AudioClip moveClip;
    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce;

    public void Awake()
    {
        // The inspector value is raised by one before the first lookup; for example 0 becomes 1,
        // so the first jump goes to Mashmallow_Kun_1.
        nMash++;

        colObj = GameObject.Find("Enemy_bullet");
        colScr = colObj.GetComponent<transCollider>();
        objColor = GameObject.Find("EnemyAnime");
        sprColor = objColor.GetComponent<SpriteRenderer>();
        damageAnim = objColor.GetComponent<Animator>();
        damaObj = GameObject.Find("Enemy");
        damaScr= damaObj.GetComponent<enemy06_damage>();
        col = this.gameObject.GetComponent<BoxCollider>();
    }

    private void FixedUpdate()
    {
        bool autoWarp = true;

        // The marker is fetched with nMash as it stands at the start of the step. The jump
        // therefore goes to this marker, and the count done afterwards chooses the next one.
        mashObj = GameObject.Find("Mashmallow_Kun_" + nMash);
        mashPos = mashObj.GetComponent<Transform>();
        if (!damaScr.pUpNoDamageFlag)
        {

            //2022/0104 移動ストーップフラグ設定中
            if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
            {
                if (colScr.transColFlag == true)
                {

                    if (!(warpOut))
                    {
                        if (warpIn == true)
                        {
                            if (t < time)
                            {
                                // When time is above 0, setting t to time hides the sprite and
                                // makes the next step take the jump branch, so the sprite stays
                                // hidden for one step.
                                t = time;
                                sprColor.color = new Color(sprColor.color.r, sprColor.color.g, sprColor.color.b, 0f);

                            }
                            else
                            {
                                audioSurce.PlayOneShot(moveClip, 0.3f);
                                // Runs after mashPos was fetched, so the new nMash takes effect on
                                // the next warp.
                                MashmallowCount();
                                this.transform.position = mashPos.position;
                                warpOut = true;
                                col.enabled = true;
                                t = 0;
                            }
                        }
                        else if (!(warpIn))
                        {

                            // Activating the template first means the clones start active.
                            warpPar.gameObject.SetActive(true);
                            ParticleSystem par;
                            par = Instantiate(warpPar, this.gameObject.transform.position, Quaternion.identity);
                            par.Play();
                            Destroy(par.gameObject, 1f);
                            col.enabled = false;
                            warpIn = true;
                        }
                    }
                    else if (warpOut)
                    {
                        if (warpIn)
                        {
                            ParticleSystem par;
                            par = Instantiate(warpPar, this.gameObject.transform.position, Quaternion.identity);
                            par.Play();
                            Destroy(par.gameObject, 1f);

                            // Clearing warpIn moves the cycle on to the fade-in stage.
                            warpIn = false;
                        }
                        else if (!(warpIn))
                        {
                            if (t <= time)
                            {
                                t += Time.deltaTime;
                                // The alpha rises with t/time; for example, with time 0.5 and t
                                // 0.25 the alpha is 0.5.
                                sprColor.color = new Color(sprColor.color.r, sprColor.color.g, sprColor.color.b, t / time);

                            }
                            else
                            {
                                t = 0;
                                warpOut = false;
                                // Ends the cycle; a new one waits until transColFlag is set again.
                                colScr.transColFlag = false;
                            }
                        }

                    }
                }
            }
            //2022/0108 パワーアップ後の処理
            else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag)
            {
                // Counts only in the power-up phase, so the automatic warp exists only after
                // power-up.
                warpTime += Time.deltaTime;
                if (warpTime > wTime)
                {
                    // After power-up, a warp starts on its own once wTime passes; autoWarp is always
                    // true here.
                    colScr.transColFlag = colScr.transColFlag || autoWarp;
                }

                if (colScr.transColFlag == true)
                {
                    // Resetting on every cycle step means the automatic timer restarts only after
                    // the cycle has finished.
                    warpTime = 0;
                    if (!(warpOut))
                    {
                        if (warpIn == true)
                        {
                            if (t < time)
                            {
                                t = time;
                                sprColor.color = new Color(sprColor.color.r, sprColor.color.g, sprColor.color.b, 0f);
                            }
                            else
                            {
                                audioSurce.PlayOneShot(moveClip, 0.3f);
                                // After power-up, the count moves three markers ahead per warp
                                // instead of two.
                                MashmallowCountPowUp();
                                this.transform.position = mashPos.position;
                                warpOut = true;
                                col.enabled = true;
                                t = 0;
                            }
                        }
                        else if (!(warpIn))
                        {

                            warpPar.gameObject.SetActive(true);
                            ParticleSystem par;
                            par = Instantiate(warpPar, this.gameObject.transform.position, Quaternion.identity);
                            par.Play();
                            Destroy(par.gameObject, 1f);
                            col.enabled = false;
                            warpIn = true;
                        }
                    }
                    else if (warpOut)
                    {
                        if (warpIn)
                        {
                            ParticleSystem par;
                            par = Instantiate(warpPar, this.gameObject.transform.position, Quaternion.identity);
                            par.Play();
                            Destroy(par.gameObject, 1f);

                            warpIn = false;
                        }
                        else if (!(warpIn))
                        {
                            if (t <= time)
                            {
                                t += Time.deltaTime;
                                sprColor.color = new Color(sprColor.color.r, sprColor.color.g, sprColor.color.b, t / time);
                                

                            }
                            else
                            {
                                t = 0;
                                warpOut = false;
                                colScr.transColFlag = false;
                            }
                        }
                    }
                }

                
            }
            
        }
    }

    //マシュマロくんの番号が一周すると、ボスのアニメぇションを接触にした場合の当たり判定フラグをTrueにする
    private void MashmallowCount()
    {
        // With maxN 8 and nMash 1, successive counts give 3, 5 and 7, then 9, which wraps to 0 and
        // raises bossDamageFlag; from 0 the next count gives 1.
        if (nMash == 0)
        {
            nMash++;
        }
        else if (maxN > nMash && nMash > 0)
        {
            nMash++;
            nMash++;
        }

        if (nMash > maxN)
        {
            nMash = 0;
            // The flag is consumed by enemy06_damage's FixedUpdate, which starts the stagger.
            Gamemanager.instance.bossDamageFlag = true;
        }
    }
    //パワーアップ後のマシュマロくんの移動を＋カウント
    private void MashmallowCountPowUp()
    {
        // With maxN 8 and nMash 1, counts give 4, 7, then 10, which wraps to 1 and raises
        // bossDamageFlag.
        this.transform.position = mashPos.position;
        nMash++;
        nMash++;
        nMash++;
        if (nMash > maxN)
        {
            nMash = 1;
            Gamemanager.instance.bossDamageFlag = true;
        }
    }

}

/*
 * Fires the boss's bullets once enemy02_move reports it is ready. While shotReadyFlag is set and
 * the boss is outside its damage window, a timer runs with the charge effects shown. When the
 * timer reaches apolloBulletTime (apolloBulletTimePowerUp after power-up), the effects are hidden
 * and one bullet is spawned and pushed toward -transform.right. The timer then resets and
 * shotReadyFlag is cleared so the boss moves again. A random draw weighed against shotCount
 * decides whether each bullet is a disappearing one or a normal one, so runs of disappearing
 * bullets are broken up by single normal bullets.
 */
using UnityEngine;

//Enemy02の弾発射に関するスクリプト
public class enemy02_shot : MonoBehaviour
{
    //消える弾のオブジェクト
    public GameObject apolloBulletObject;

    //普通の弾オブジェクト
    public GameObject enemyBulletObject;

    //消える弾の速さ
    public float apolloBulletSpeed;

    //普通の弾の速さ
    public float normalBulletSpeed;

    //消える弾の速さ(パワーアップ後)
    public float apolloBulletSpeedPowerUp = 0.5f;

    //普通の弾の速さ(パワーアップ後)
    public float normalBulletSpeedPowerUp = 0.5f;

    //射撃タイマー
    private float time;    //最初は撃つまでの時間

    //射撃間隔
    public float apolloBulletTime = 3.0f;

    //射撃間隔（パワーアップ後）
    public float apolloBulletTimePowerUp = 0.5f;

    //発射エフェクトのオブジェクトおよびスクリプト
    public GameObject shotEffectObj;
    /// <summary>
    /// Start replaces this field from the object named Enemy_bullet, so a value set in the
    /// Inspector here is overwritten; the same applies to the three effect objects.
    /// </summary>
    public ShotEffect shotEffectScr;

    //チャージエフェクトのオブジェクト
    public GameObject chargeEffectObj;

    //チャージサークルエフェクトのオブジェクト
    public GameObject charCirEffectObj;

    //チャージサークルパワーアップ後エフェクトのオブジェクト
    public GameObject charCirPowEffectObj;

    //連続射撃を撃つ数
    [SerializeField]
    [Header("通常弾を放つまでにapolloを撃つ回数")]
    private int bulCount;

    /// <summary>
    /// As before power-up, shotCount plus a random count is compared against this value, so it
    /// fires at most bulCountPow+1 disappearing bullets before each normal bullet.
    /// </summary>
    [SerializeField]
    [Header("通常弾を放つまでにapolloを撃つ回数（パワーアップ後）")]
    private int bulCountPow;

    //方向を示す数値（弾）
    private int direction = -1;

    //射撃するまでに移動するスクリプトを参照
    public GameObject enemy02_move;
    //Enemy02移動用スクリプト
    public enemy02_move apolloScr;

    //飛んでる弾の数をカウント用 最初は0から
    private int shotCount;

    //最初に通る処理判定フラグ
    private bool oneFlag;

    // Start is called before the first frame update
    void Start()
    {
        //発射エフェクト用のオブジェクトおよびスクリプト
        shotEffectObj = GameObject.Find("Enemy_bullet");
        // The scene needs active objects named Enemy_bullet, eff_charge_par, eff_chaCir01_par and
        // eff_chaCir02_par, because GameObject.Find does not return inactive objects. Each effect
        // is deactivated right after it is found.
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();

        //チャージエフェクトのオブジェクトを取得し非表示
        chargeEffectObj = GameObject.Find("eff_charge_par");
        // The effects start hidden because they are only switched on while a charge is in
        // progress.
        chargeEffectObj.SetActive(false);

        //チャージサークルエフェクトのオブジェクトを取得し非表示
        charCirEffectObj = GameObject.Find("eff_chaCir01_par");
        charCirEffectObj.SetActive(false);

        //チャージサークルパワーアップ後エフェクトのオブジェクトを取得し非表示
        charCirPowEffectObj = GameObject.Find("eff_chaCir02_par");
        charCirPowEffectObj.SetActive(false);

        //移動用スクリプトを取得
        apolloScr = enemy02_move.GetComponent<enemy02_move>();
    }

    /// <summary>
    /// Inside FixedUpdate, Time.deltaTime is the fixed step length, so the timer thresholds are in
    /// seconds.
    /// </summary>
    void FixedUpdate()
    {
        //ゲームスタート判定
        if (Gamemanager.instance.gameState)
        {
            // Nothing here runs until the move script sets shotReadyFlag. Each shot clears the
            // flag again, so the boss alternates strictly between moving and firing a single
            // bullet.
            if (apolloScr.shotReadyFlag)
            {
                //通常時の射撃ルーチン
                if (!Gamemanager.instance.bossPowerUpFlag)
                {
                    // During the damage window the timer stops and the charge effects stay as they
                    // were, so a hit delays the shot instead of cancelling the charge.
                    if (!Gamemanager.instance.bossDamageFlag)
                    {
                        //タイマー加算
                        this.time += Time.deltaTime;

                        //チャージエフェクトのオブジェクトを表示する
                        chargeEffectObj.SetActive(true);

                        //チャージサークルエフェクトのオブジェクトを表示する
                        charCirEffectObj.SetActive(true);

                        //thisはこのスクリプトのInspectorのtimer変数
                        if (this.time >= apolloBulletTime)
                        {
                            //チャージエフェクトのオブジェクトを非表示
                            chargeEffectObj.SetActive(false);

                            //チャージサークルエフェクトのオブジェクトを非表示
                            charCirEffectObj.SetActive(false);

                            //最初に飛ばす玉の数をランダムでカウント
                            int apolloCount = Random.Range(0, bulCount);
                            //最初決められた数を表示するまでこの処理を繰り返し
                            if (shotCount + apolloCount <= bulCount)
                            {
                                //射撃エフェクトシーン
                                shotEffectScr.ShotEffe();

                                //消える弾発射
                                GameObject bullet = Instantiate(apolloBulletObject, transform.position, Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                                // Random.Range with ints excludes its upper bound, so the draw
                                // runs from 0 to bulCount-1, and a shot is a disappearing one when
                                // shotCount plus the draw is at most bulCount. With bulCount 3,
                                // the first two shots are always disappearing, the third and
                                // fourth may be, and the fifth is always normal. That puts 2 to 4
                                // disappearing bullets before each normal one.
                                bullet.GetComponent<Rigidbody>().AddForce(1 * direction * transform.right * apolloBulletSpeed);

                                //timerを０に戻す
                                this.time = 0;

                                //弾生成後再び動く
                                apolloScr.shotReadyFlag = false;

                                //弾をカウント加算
                                shotCount = shotCount + 1;
                            }
                            else
                            {
                                //射撃エフェクトシーン
                                shotEffectScr.ShotEffe();

                                //表示切替に至ったら３つの消える弾の次から普通の弾発射
                                GameObject bullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                                // shotCount returns to 0, so the next run of disappearing bullets
                                // starts over. The count is shared with the power-up routine and
                                // is not reset when power-up begins.
                                bullet.GetComponent<Rigidbody>().AddForce(1 * direction * transform.right * normalBulletSpeed);

                                //timerを０に戻す
                                this.time = 0;

                                //弾生成後再び動く
                                apolloScr.shotReadyFlag = false;

                                //弾のカウントをリセット
                                shotCount = 0;
                            }
                        }
                    }
                }
                else if (Gamemanager.instance.bossPowerUpFlag)
                {
                    //パワーアップ時に一度だけチャージ処理を消す
                    if (!oneFlag || Gamemanager.instance.bossLife <= 0)
                    {
                        //チャージエフェクトのオブジェクトを非表示
                        chargeEffectObj.SetActive(false);

                        //チャージサークルエフェクトのオブジェクトを非表示
                        charCirEffectObj.SetActive(false);

                        //パワーアップされたらタイマー０に戻す
                        this.time = 0;

                        //一度のみ通る処理変えるフラグ
                        oneFlag = true;
                    }

                    //チャージサークルエフェクトのオブジェクトを非表示
                    charCirEffectObj.SetActive(false);
                    // The block above runs on the first power-up step, and also on every step
                    // while bossLife is 0 or less. It drops any charge time built before power-up,
                    // so the first powered shot waits a full apolloBulletTimePowerUp. The normal
                    // charge circle is also hidden here on every step, even during the damage
                    // window.
                    if (!Gamemanager.instance.bossDamageFlag)
                    {
                        //タイマー加算
                        this.time += Time.deltaTime;

                        //チャージエフェクトのオブジェクトを表示する
                        chargeEffectObj.SetActive(true);

                        //チャージサークルパワーアップ後エフェクトのオブジェクトを表示する
                        charCirPowEffectObj.SetActive(true);

                        //thisはこのスクリプトのInspectorのtimer変数
                        if (this.time >= apolloBulletTimePowerUp)
                        {
                            //チャージエフェクトのオブジェクトを非表示
                            chargeEffectObj.SetActive(false);

                            //チャージサークルパワーアップ後エフェクトのオブジェクトを非表示
                            charCirPowEffectObj.SetActive(false);

                            //最初に飛ばす玉の数をランダムでカウント
                            int apolloCountPow = Random.Range(0, bulCountPow);
                            //最初決められた数を表示するまでこの処理を繰り返し
                            if (shotCount + apolloCountPow <= bulCountPow)
                            {
                                //射撃エフェクトシーン
                                shotEffectScr.ShotEffe();

                                //消える弾発射
                                GameObject bullet = Instantiate(apolloBulletObject, transform.position, Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                                // Same selection rule, but against bulCountPow. Because shotCount
                                // carries over, a run of disappearing bullets started before
                                // power-up is judged against the new limit.
                                bullet.GetComponent<Rigidbody>().AddForce(1 * direction * transform.right * apolloBulletSpeedPowerUp);

                                //timerを０に戻す
                                this.time = 0;

                                //弾生成後再び動く
                                apolloScr.shotReadyFlag = false;

                                //弾をカウント加算
                                shotCount = shotCount + 1;
                            }
                            else
                            {
                                //射撃エフェクトシーン
                                shotEffectScr.ShotEffe();

                                //表示切替に至ったら３つの消える弾の次から普通の弾発射
                                GameObject bullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                                // AddForce is called once in the default ForceMode.Force, so the
                                // bullet's resulting speed depends on these speed values, its
                                // Rigidbody mass and the fixed step length.
                                bullet.GetComponent<Rigidbody>().AddForce(1 * direction * transform.right * normalBulletSpeedPowerUp);

                                //timerを０に戻す
                                this.time = 0;

                                //弾生成後再び動く
                                apolloScr.shotReadyFlag = false;

                                //弾のカウントをリセット
                                shotCount = 0;
                            }
                        }
                    }
                }
            }
        }
    }
}

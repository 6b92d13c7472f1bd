/*
 * Fires the boss's volley while enemy03_shotFlag.bulletFlag is set: one bullet every bulTime
 * seconds until bulCount have gone, or bulTimePow and bulCountPow after power-up. Each bullet
 * spawns a little higher than the one before and gets a push whose direction shifts with its
 * index, which fans the volley out. bulletIndex returns to 0 only when bulletFlag drops, so each
 * raising of the flag allows one volley.
 */
using UnityEngine;

//Enemy03の弾発射に関するスクリプト
public class enemy03_shot : MonoBehaviour
{
    //普通の弾オブジェクト
    public GameObject enemyBulletObject;

    //普通の弾の速さ
    public float normalBulletSpeed;

    //普通の弾の速さ(パワーアップ後)
    public float normalBulletSpeedPowerUp = 0.5f;

    //タイマー
    private float time;    //最初は撃つまでの時間

    /// <summary>
    /// Multiplies the whole force vector, so both components point toward -x and -y.
    /// </summary>
    private int direction = -1;

    /// <summary>
    /// Vertical spawn spacing per bullet: with 0.1, bullet 2 appears 0.2 above this object.
    /// </summary>
    [SerializeField]
    [Header("発射位置の比率")]
    private float shotPos = 0.1f;

    /// <summary>
    /// Added to every bullet's x component, tilting the whole volley further along -x. With
    /// shotAngle 1 and bulCount 3, the first bullet's vector becomes (1,3) before negation.
    /// </summary>
    [SerializeField]
    [Header("発射角度")]
    private int shotAngle;

    //通常弾の数
    [SerializeField]
    [Header("通常弾の数")]
    private int bulCount;

    //通常弾の数 (パワーアップ後)
    [SerializeField]
    [Header("通常弾の数 （パワーアップ後）")]
    private int bulCountPow;

    //通常弾の発射間隔
    [SerializeField]
    [Header("通常弾の発射間隔")]
    private float bulTime;

    //通常弾の発射間隔（パワーアップ後）
    [SerializeField]
    [Header("通常弾の発射間隔 （パワーアップ後）")]
    private float bulTimePow;

    /// <summary>
    /// Counts the bullets fired in the current volley. It sets the spawn offset and the direction,
    /// and, compared against the count limit, ends the volley.
    /// </summary>
    private int bulletIndex;

    //発射エフェクトのオブジェクトおよびスクリプト
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;

    //ゲームオブジェクト
    public GameObject enemyAnime;
    public enemy03_shotFlag enemy03_shotFlag;

    // Start is called before the first frame update
    void Start()
    {
        //発射エフェクト用のオブジェクトおよびスクリプト
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();

        // The flag read on each step comes from the EnemyAnime object, which must exist and be
        // active when Start runs.
        enemyAnime = GameObject.Find("EnemyAnime");
        enemy03_shotFlag = enemyAnime.GetComponent<enemy03_shotFlag>();
    }

    void FixedUpdate()
    {
        //ゲームスタート判定
        if (Gamemanager.instance.gameState)
        {
            if (enemy03_shotFlag.bulletFlag)
            {
                //通常時の射撃ルーチン
                if (!Gamemanager.instance.bossPowerUpFlag && bulletIndex < bulCount)
                {
                    //タイマー加算
                    this.time += Time.deltaTime;

                    //thisはこのスクリプトのInspectorのtimer変数
                    if (this.time >= bulTime)
                    {
                        //射撃エフェクトシーン
                        shotEffectScr.ShotEffe();

                        //普通の弾発射
                        GameObject bullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + bulletIndex * shotPos, transform.position.z), Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                        // The direction (bulletIndex+shotAngle, bulCount-bulletIndex) turns with
                        // bulletIndex: with shotAngle 0 and bulCount 3, bullet 0 gets (0,3) and
                        // bullet 2 gets (2,1), both then negated by direction.
                        bullet.GetComponent<Rigidbody>().AddForce(direction * new Vector3(bulletIndex + shotAngle, bulCount - bulletIndex, 0) * normalBulletSpeed);

                        //カウントを増やす
                        bulletIndex++;

                        //timerを０に戻す
                        this.time = 0;
                    }
                }
                else if (Gamemanager.instance.bossPowerUpFlag && bulletIndex < bulCountPow)
                {
                    //タイマー加算
                    this.time += Time.deltaTime;

                    //thisはこのスクリプトのInspectorのtimer変数
                    if (this.time >= bulTimePow)
                    {
                        //射撃エフェクトシーン
                        shotEffectScr.ShotEffe();

                        //普通の弾発射
                        GameObject bullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + bulletIndex * shotPos, transform.position.z), Quaternion.identity); //Instantiate(生成するオブジェクト,生成座標,生成する回転角)
                        // bulCountPow is used in the y term, so a larger power-up count makes the
                        // first bullets steeper. A volley that spans the power-up switch keeps its
                        // bulletIndex and is then capped by bulCountPow.
                        bullet.GetComponent<Rigidbody>().AddForce(direction * new Vector3(bulletIndex + shotAngle, bulCountPow - bulletIndex, 0) * normalBulletSpeedPowerUp);

                        //カウントを増やす
                        bulletIndex++;

                        //timerを０に戻す
                        this.time = 0;
                    }
                }
            }
            else if(!enemy03_shotFlag.bulletFlag)
            {
                // Resets only while the flag is down. Once a volley reaches its cap, nothing more
                // fires until the flag is lowered and raised again.
                bulletIndex = 0;
            }
        }
    }
}

/*
 * Moves this boss up and down and decides when it is ready to shoot, using random timing. The boss
 * turns at the bounds and also at random intervals around time seconds. It becomes ready to shoot
 * after a random span of movement around shotTime. While any object tagged Rita_bullet exists, the
 * boss freezes, its timers stop and the bullet_Col sphere collider is turned off; once none
 * remain, it resumes and re-enables the collider.
 */
using UnityEngine;
using UnityEngine.UI;

//Enemy04の移動処理に関するスクリプト
public class enemy04_move : MonoBehaviour
{
    Vector3 pos;

    private int direction = 1;

    [Header("敵の移動速度(※0以上)")]
    public float speed;

    [Header("敵の移動上限位置")]
    public float upPos;

    [Header("敵の移動下限位置")]
    public float downPos;

    [Header("パワーアップ後の移動速度(※倍率)")]
    public float powSpeed = 2f;

    [SerializeField]
    [Header("移動停止する基準秒数")]
    private float time = 3f;

    /// <summary>
    /// Half-width of every random window: time 3 with rangeTime 1 gives turn intervals from 2 to 4
    /// seconds. The same width applies to timePow and shotTime.
    /// </summary>
    [SerializeField]
    [Header("基準秒数からの偏差")]
    private float rangeTime = 1f;

    [SerializeField]
    [Header("PowerUP後の移動停止する秒数")]
    private float timePow = 3f;

    [SerializeField]
    [Header("射撃開始時間")]
    private float shotTime = 5f;

    public bool shotReadyFlag;

    //射撃アニメーション用
    [SerializeField]
    private GameObject enemyAnime;

    [SerializeField]
    private Animator shotAnim;

    private float t;

    private float shotT;

    /// <summary>
    /// Copy of the Inspector shotTime, kept because shotTime itself is overwritten with each new
    /// draw.
    /// </summary>
    private float baseShotTime;

    private float randTime;

    private float randPowTime;

    /// <summary>
    /// true makes the boss move down (direction -1) and false makes it move up. Both the random
    /// toggles and the bounds write it; the bounds are checked last, so they win on the same step.
    /// </summary>
    private bool turnMoveFlag;

    //突き当たりだした時のあたり判定オンオフ自動化
    private GameObject checkRitaBullet;
    private GameObject bullet_Col;
    private SphereCollider ritaCol;

    // Start is called before the first frame update
    public void Start()
    {
        enemyAnime = GameObject.Find("EnemyAnime");
        shotAnim = enemyAnime.GetComponent<Animator>();

        // The first turn interval is random, but the first shot comes after exactly shotTime
        // seconds of movement, because only later thresholds are redrawn.
        randTime = Random.Range(time - rangeTime, time + rangeTime);
        randPowTime = Random.Range(timePow - rangeTime, timePow + rangeTime);
        baseShotTime = shotTime;

        //突き当たりだした時のあたり判定オンオフ自動化
        bullet_Col = GameObject.Find("bullet_Col");
        ritaCol = bullet_Col.GetComponent<SphereCollider>();
    }

    void FixedUpdate()
    {
        // Searched by tag on every physics step; the boss resumes only when this returns null,
        // that is, when no active Rita_bullet object is left.
        checkRitaBullet = GameObject.FindWithTag("Rita_bullet");

        //ゲームスタート判定
        if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {
            if (checkRitaBullet == null)
            {
                // Keeps the Animator's shot bool false on every step while no Rita_bullet object
                // remains.
                shotAnim.SetBool("shot", false);
                ritaCol.enabled = true;
                // shotT grows only while the boss moves, so the threshold measures movement time.
                // Raising shotReadyFlag stops movement and both timers until the flag is cleared.
                if (shotTime < shotT)
                {
                    // Each new threshold is drawn around the start value, so it stays inside the
                    // original range.
                    shotTime = Random.Range(baseShotTime - rangeTime, baseShotTime + rangeTime);
                    shotReadyFlag = true;
                    shotT = 0;
                }

                if (!shotReadyFlag)
                {
                    t += Time.deltaTime;
                    shotT += Time.deltaTime;
                    pos = transform.position;
                    pos.y += direction * speed;

                }

                // Random turns happen only during movement, since t stops while the boss waits to
                // shoot.
                if (randTime < t)
                {
                    randTime = Random.Range(time - rangeTime, time + rangeTime);
                    turnMoveFlag = !turnMoveFlag;
                    t = 0;
                }

                //最大値に来たらマイナスに反転
                if (pos.y >= upPos)
                {
                    // The bound is tested on the stepped position, so the boss can pass it by one
                    // step before the new direction applies on the next step.
                    turnMoveFlag = true;
                }
                //最小値にいったら整数に反転
                if (pos.y <= downPos)
                {
                    turnMoveFlag = false;
                }

                if (turnMoveFlag)
                {
                    direction = -1;
                }
                else
                {
                    direction = 1;
                }

                //　ｹﾞﾄｳｰ　指定したものに 数値を代入する
                transform.position = pos;
            }

            else
            { ritaCol.enabled = false; }
        }

        //パワーアップ後の移動
        else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
        {
            // Same as the normal branch, but stepping speed times powSpeed. It is skipped entirely
            // while bossDamageFlag is set, which also leaves the collider state untouched.
            if (checkRitaBullet == null)
            {
                shotAnim.SetBool("shot", false);
                ritaCol.enabled = true;
                if (shotTime < shotT)
                {
                    shotTime = Random.Range(baseShotTime - rangeTime, baseShotTime + rangeTime);
                    shotReadyFlag = true;
                    shotT = 0;
                }

                if (!shotReadyFlag)
                {
                    t += Time.deltaTime;
                    shotT += Time.deltaTime;
                    pos = transform.position;
                    pos.y += direction * speed * powSpeed;

                }

                if (randTime < t)
                {
                    // After power-up each new interval is drawn around timePow, but the interval
                    // already running carries over from the normal phase.
                    randTime = Random.Range(timePow - rangeTime, timePow + rangeTime);
                    turnMoveFlag = !turnMoveFlag;
                    t = 0;
                }

                //最大値に来たらマイナスに反転
                if (pos.y >= upPos)
                {
                    turnMoveFlag = true;
                }
                //最小値にいったら整数に反転
                if (pos.y <= downPos)
                {
                    turnMoveFlag = false;
                }

                if (turnMoveFlag)
                {
                    direction = -1;
                }
                else
                {
                    direction = 1;
                }

                //　ｹﾞﾄｳｰ　指定したものに 数値を代入する
                transform.position = pos;
            }
            else
            { ritaCol.enabled = false; }
        }
    }
}

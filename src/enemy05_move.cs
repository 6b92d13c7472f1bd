/*
 * Moves the enemy up and down each physics step and decides when it stops to shoot. While no
 * object tagged Chel_bullet exists and shotReadyFlag is off, it moves by speed per step, or by
 * speed times powSpeed after power-up. It times random direction flips with t and the next shot
 * with shotT, and it reverses at upPos and downPos. When shotT passes shotTime it sets
 * shotReadyFlag, which freezes it. While a Chel_bullet exists, the flag is forced on and both
 * timers restart. enemy05_shotFlag.MoveStart clears the flag so movement resumes.
 */
using UnityEngine;
/// <summary>
/// 敵の移動スクリプト
/// </summary>
public class enemy05_move : MonoBehaviour
{
    //敵の位置を指定するポジション指示
    private Vector3 pos;
    //敵が描く波の振れ幅を決める変数
    [Header("敵の移動速度(※0以上)")]public float speed;
    //上がる上限値
    [Header("敵の移動上限位置")] public float upPos;
    //下がる下限値
    [Header("敵の移動下限位置")] public float downPos;
    //移動停止後に射撃開始するフラグ
    public bool shotReadyFlag;
    /// <summary>
    /// +1 moves up and -1 moves down; it is derived from turnMoveFlag every moving step.
    /// </summary>
    private int direction = 1;
    //チェルシーの弾を格納する変数
    private GameObject checkChelBullet;
    [Header("パワーアップ後の移動速度(※倍率)")]
    public float powSpeed=2f;
    //移動を停止する設定秒数
    [SerializeField]
    [Header("移動停止する基準秒数")]
    private float time = 3f;
    /// <summary>
    /// Half-width of the random intervals: flip times are drawn from time±rangeTime (for example
    /// 3±1 gives 2 to 4 seconds), and the same offset applies to shot intervals and power-up flips.
    /// </summary>
    [SerializeField]
    [Header("基準秒数からの偏差")]
    private float rangeTime=1f;
    [SerializeField]
    [Header("PowerUP後の移動停止する秒数")]
    private float timePow = 3f;
    //射撃開始時間
    [SerializeField]
    [Header("射撃開始時間")]
    private float shotTime = 5f;
    [SerializeField]
    private GameObject enemyAnime;
    [SerializeField]
    private Animator shotAnim;
    public void Start()
    {
        enemyAnime = GameObject.Find("EnemyAnime");
        shotAnim = enemyAnime.GetComponent<Animator>();
        randTime = Random.Range(time - rangeTime, time + rangeTime);
        randPowTime = Random.Range(timePow - rangeTime, timePow + rangeTime);
        // Keeps the starting shotTime, because shotTime itself is overwritten after each shot.
        baseShotTime = shotTime;
    }
    /// <summary>
    /// Seconds spent moving since the last direction flip.
    /// </summary>
    private float t;
    /// <summary>
    /// Seconds spent moving since the last bullet appeared.
    /// </summary>
    private float shotT;
    private float baseShotTime;
    private float randTime;
    private float randPowTime;
    /// <summary>
    /// True means heading down (direction -1).
    /// </summary>
    private bool turnMoveFlag;
    private void FixedUpdate()
    {
        // Looked up every step; any live Chel_bullet pauses movement and shot timing.
        checkChelBullet = GameObject.FindWithTag("Chel_bullet");
        //2022/0104 移動ストーップフラグ
        if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {

            if (checkChelBullet == null)
            {
                //射撃のタイミングでフラグをTrueにする
                if (shotTime < shotT)
                {
                    // Each new shot interval is drawn around the inspector value, so it stays
                    // within rangeTime of it.
                    shotTime = Random.Range(baseShotTime - rangeTime, baseShotTime + rangeTime);
                    // Once this is set, the block below stops advancing t and shotT, so the enemy
                    // stays still until the flag is cleared elsewhere.
                    shotReadyFlag = true;
                }
                //射撃後のフラグがFalseになったらタイムを数えて移動再開
                if (!shotReadyFlag)
                {
                    // Both timers advance only while moving, so time spent shooting does not count
                    // toward the next flip or shot.
                    t += Time.deltaTime;
                    shotT += Time.deltaTime;
                    // Movement is speed per fixed step, not per second. For example, speed 0.02 at
                    // 50 steps per second moves 1 unit per second.
                    pos = transform.position;
                    // 速度に応じて上下させる
                    pos.y += direction * speed;
                    // 敵に位置を指示する
                    transform.position = pos;
                }
                // Flips direction when t passes the random interval, then draws a new interval and
                // restarts t.
                if (randTime < t)
                {
                    randTime = Random.Range(time - rangeTime, time + rangeTime);
                    turnMoveFlag = !turnMoveFlag;
                    t = 0f;
                }



                // The bounds are checked after the random flip, so they override it in the same
                // step. They use pos from the last step that moved.
                if (pos.y >= upPos)
                {
                    turnMoveFlag = true;

                }
                if (pos.y <= downPos)
                {
                    //速度を負の値に置き換え逆に動かす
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
            }
            else
            {
                // A live bullet keeps the flag on and zeroes both timers, so the next flip and
                // shot are timed from scratch once the bullet is gone.
                shotReadyFlag = true;
                t = 0;
                shotT = 0;
            }

        }
        //PowerUp後の上下移動を変更
        else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
        {

            // Same flow as the normal branch, except that the whole branch is skipped while
            // bossDamageFlag is set, which holds the enemy still during damage.
            if (checkChelBullet == null)
            {
                //射撃のタイミングでフラグをTrueにする
                if (shotTime < shotT)
                {
                    // Shot intervals after power-up still come from baseShotTime±rangeTime.
                    shotTime = Random.Range(baseShotTime - rangeTime, baseShotTime + rangeTime);
                    shotReadyFlag = true;
                }
                //射撃後のフラグがFalseになったらタイムを数えて移動再開
                if (!shotReadyFlag)
                {
                    t += Time.deltaTime;
                    shotT += Time.deltaTime;
                    pos = transform.position;
                    // 速度に応じて上下させる
                    pos.y += direction * speed*powSpeed;
                    // 敵に位置を指示する
                    transform.position = pos;
                }
                if (randTime < t)
                {
                    // Flip intervals now come from timePow±rangeTime. The first flip after
                    // power-up still uses the last interval drawn in the normal phase.
                    randTime = Random.Range(timePow - rangeTime, timePow + rangeTime);
                    turnMoveFlag = !turnMoveFlag;
                    t = 0f;
                }



                if (pos.y >= upPos)
                {
                    turnMoveFlag = true;

                }
                if (pos.y <= downPos)
                {
                    //速度を負の値に置き換え逆に動かす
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
            }
            else
            {
                // Same as the normal phase: while a bullet exists the enemy holds still and both
                // timers restart.
                shotReadyFlag = true;
                t = 0;
                shotT = 0;
            }
        }

    }
}

/*
 * Moves this boss up and down between downPos and upPos. After time seconds of movement (timePow
 * after power-up), it stops the boss and starts the shot animation on the EnemyAnime Animator.
 * shotReadyFlag holds the boss still until enemy03_shotFlag.BulletShotEnd clears it, and the timer
 * then starts again from zero.
 */
using UnityEngine;

//Enemy03の移動処理に関するスクリプト
public class enemy03_move : MonoBehaviour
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
    [Header("移動停止する秒数")]
    private float time = 3f;

    [SerializeField]
    [Header("PowerUP後の移動停止する秒数")]
    private float timePow = 3f;

    public bool shotReadyFlag;

    //射撃アニメーション用
    [SerializeField]
    private GameObject enemyAnime;

    [SerializeField]
    private Animator shotAnim;

    private float t;

    // Start is called before the first frame update
    public void Start()
    {
        // Needs an active object named EnemyAnime with an Animator; enemy03_shotFlag and
        // enemy03_shot look up the same object.
        enemyAnime = GameObject.Find("EnemyAnime");
        shotAnim = enemyAnime.GetComponent<Animator>();

    }

    void FixedUpdate()
    {
        //ゲームスタート判定
        if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {
            // The timer is checked before the move step, so on the step that raises the flag the
            // last stored pos is written back and the boss stops at once.
            if (this.time < t)
            {
                shotReadyFlag = true;
                shotAnim.SetTrigger("shot");
                t = 0;
            }

            // Unlike the power-up branch, this branch keeps moving while bossDamageFlag is set.
            if (!shotReadyFlag)
            {
                t += Time.deltaTime;
                pos = transform.position;
                // The step is not scaled by deltaTime, so speed is distance per physics step.
                pos.y += direction * speed;
            }

            //最大値に来たらマイナスに反転
            if (pos.y >= upPos)
            {
                // The bounds are tested on the stepped position, so the boss can pass a bound by
                // one step before it turns.
                direction = -1;
            }
            //最小値にいったら整数に反転
            if (pos.y <= downPos)
            {
                direction = 1;
            }

            //　ｹﾞﾄｳｰ　指定したものに 数値を代入する
            transform.position = pos;
        }

        //パワーアップ後の移動
        else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
        {
            // Same cycle, but waiting timePow, stepping speed times powSpeed, and starting the
            // animation through SetBool instead of SetTrigger; the whole branch is skipped while
            // bossDamageFlag is set.
            if (this.timePow < t)
            {
                shotReadyFlag = true;
                shotAnim.SetBool("shot", true);
                t = 0;
            }

            if (!shotReadyFlag)
            {
                t += Time.deltaTime;
                pos = transform.position;
                pos.y += direction * speed * powSpeed;

            }

            //最大値に来たらマイナスに反転
            if (pos.y >= upPos)
            {
                direction = -1;
            }
            //最小値にいったら整数に反転
            if (pos.y <= downPos)
            {
                direction = 1;
            }

            //　ｹﾞﾄｳｰ　指定したものに 数値を代入する
            transform.position = pos;
        }
    }
}

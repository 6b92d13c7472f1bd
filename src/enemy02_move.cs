/*
 * Moves the boss up and down between downPos and upPos on each physics step and pauses it to
 * shoot. While it moves it times itself. Once that time passes time (or timePow after power-up),
 * it casts a ray toward -x up to distance on layerMask. If the ray hits nothing, it raises
 * shotReadyFlag, which freezes movement until enemy02_shot fires and clears the flag. Movement
 * also stops while Gamemanager.bossDamageFlag is set.
 */
using UnityEngine;

//Enemy02の移動処理に関するスクリプト
public class enemy02_move : MonoBehaviour
{
    /// <summary>
    /// Working copy of the position. It is only refreshed while moving, so while shotReadyFlag is
    /// set the same stored value is written back each step and the boss holds still.
    /// </summary>
    Vector3 pos;

    /// <summary>
    /// +1 moves up and -1 moves down; it is flipped only at the bounds.
    /// </summary>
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

    [Header("raycast判定距離")]
    private float distance = 6;

    //レイヤーマスク用の変数
    [SerializeField]
    [Header("レイヤーマスク")]
    private LayerMask layerMask;

    public bool shotReadyFlag;

    private float t;

    // Start is called before the first frame update
    public void Start()
    {
    }

    void FixedUpdate()
    {
        //ゲームスタート判定
        if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {
            //ボスにあたり判定入ったら動かないようにする
            if (!Gamemanager.instance.bossDamageFlag)
            {
                if (!shotReadyFlag)
                {
                    // t only grows while the boss moves, so the time spent waiting to shoot does
                    // not count toward the next ray check.
                    t += Time.deltaTime;
                    pos = transform.position;
                    // The step is not scaled by deltaTime, so speed is distance per physics step:
                    // speed 0.05 at a 0.02 s fixed step gives 2.5 units per second.
                    pos.y += direction * speed;
                }

                if (this.time < t)
                {
                    //Rayの始点、発射方向を定義
                    var rayPos = transform.position;
                    var rayDir = new Vector3(-1, 0, 0);

                    //ゲームオブジェクトからrayを発射
                    Ray ray = new Ray(rayPos, rayDir);    //rayの定義
                    RaycastHit hit;             //rayの結果を代入する変数
                    
                    //rayを撃つ処理
                    //プレイヤーを検知
                    if(!Physics.Raycast(ray, out hit, distance , layerMask))//Rayがぶつかるものなし
                    { 
                        shotReadyFlag = true; 
                    }
                    // t resets whether or not the ray hit, so a blocked ray just gives another
                    // full interval of movement before the next try.
                    t = 0;
                }

                //最大値に来たらマイナスに反転
                if (pos.y >= upPos)
                {
                    // The bound is tested after the step, so the boss can pass upPos by up to one
                    // step before it turns back; downPos works the same way.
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

        //パワーアップ後の移動
        else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
        {
            {
                if (!shotReadyFlag)
                {
                    t += Time.deltaTime;
                    pos = transform.position;
                    // Same routine as above, but faster by powSpeed and waiting timePow: speed
                    // 0.05 with powSpeed 2 moves 0.1 per step. This branch is skipped entirely
                    // while bossDamageFlag is set.
                    pos.y += direction * speed * powSpeed;
                }

                if (this.timePow < t)
                {
                    //Rayの始点、発射方向を定義
                    var rayPos = transform.position;
                    var rayDir = new Vector3(-1, 0, 0);

                    //ゲームオブジェクトからrayを発射
                    Ray ray = new Ray(rayPos, rayDir);    //rayの定義
                    RaycastHit hit;             //rayの結果を代入する変数

                    //rayを撃つ処理
                    //プレイヤーを検知
                    if (!Physics.Raycast(ray, out hit, distance , layerMask))//Rayがぶつかるものなし
                    {
                        shotReadyFlag = true;
                    }
                    t = 0;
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
}

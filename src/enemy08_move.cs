/*
 * Moves an enemy vertically between downPos and upPos each fixed step. After a wait, it picks one
 * of three stop heights at random and halts when it passes close to that height. The timer t grows
 * until it reaches time, or timePow after power-up; MoveFlag then sets the target and countFlag,
 * and the stop check sets stopFlag and resets t. Powered-up movement runs only while
 * bossDamageFlag is false and multiplies both the step and the stop margin by powSpeed. This class
 * itself never clears countFlag or stopFlag.
 */
using UnityEngine;

public class enemy08_move : MonoBehaviour
{
    // 符号
    private int direction = 1;
	//FixedUpdateで再計算しないようにキャッシュ化
    private Vector3 pos;
    //敵の速さ
    [SerializeField, Header("敵の移動速度(※0以上)")]
    public float speed = default;
    //敵の上限
    [SerializeField, Header("敵の移動上限位置")]
    public float upPos = default;
    //敵の下限
    [SerializeField, Header("敵の移動下限位置")]
    public float downPos = default;

    [Header("パワーアップ後の移動速度(※倍率)")]
    public float powSpeed = 2.0f;

    [SerializeField]
    private float stopPos = 10.0f;
    [SerializeField, Header("停止位置の遊び範囲")]
    private float stopMar = 0.01f;

    [SerializeField, Header("停止位置（上・中・下）")]
    private float tPos = 3.5f;
    [SerializeField]
    private float mPos = -0.5f;
    [SerializeField]
    private float uPos = -3.5f;

    [SerializeField, Header("移動先フラグ")]
    public bool topMove = false;
    [SerializeField]
    public bool midMove = false;
    [SerializeField]
    public bool underMove = false;


    //シューティングゲーム
    public bool countFlag = false;
    /// <summary>
    /// Once raised, it halts the vertical movement in both branches.
    /// </summary>
    public bool stopFlag = false;
    [SerializeField, Header("移動時間")]
    private float time = default;

    [SerializeField, Header("PowUp後の移動時間")]
    private float timePow = default;

    /// <summary>
    /// Wait timer shared by the normal and powered branches.
    /// </summary>
    private float t = default;


 
    //初期化処理
    void Start()
    {

    }

    //フレーム固定更新
    void FixedUpdate()
    {

        //パワーアップしていない時の移動
        if(Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {
            // t counts only before a target is picked. Once countFlag is set, t holds still.
            if(!countFlag)
            {
                t += Time.deltaTime;
            }

           
                // MoveFlag is called on every step once t passes time, but its countFlag guard
                // lets only the first call pick a target.
                if (t >= time)
            {
                MoveFlag();
            }
                if (!stopFlag)
                {
                    //positinの更新を毎初期化からインクリメントへ変更
                    pos = transform.position;
                    // Moves by speed per fixed step with no time scaling, flipping direction after
                    // passing either limit.
                    pos.y += direction * speed;

                    if (pos.y >= upPos)
                    {
                        direction = -1;
                    }
                    if (pos.y <= downPos)
                    {
                        direction = 1;
                    }
                    //座標を反映
                    transform.position = pos;
                }

                // The band around the target is open. With mPos -0.5 and stopMar 0.01, the enemy
                // stops only for y strictly between -0.51 and -0.49. A step longer than the band
                // width can jump over it, so landing inside may take more than one pass.
                if (stopPos - stopMar < transform.position.y && transform.position.y < stopPos + stopMar)
                {
                    stopFlag = true;
                    // Putting stopPos back and zeroing t leaves the enemy halted with no target
                    // until the flags are cleared.
                    stopPos = 10.0f;
                    t = 0;
                }     
        }

        // シューティング　movePow01中の動か
            else if(Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
            {
                if (!countFlag)
                {
                t += Time.deltaTime;
                }

                    if (t >= timePow)
                    {
                        MoveFlag();
                }

                if (!stopFlag)
                        {
                            //positinの更新を毎初期化からインクリメントへ変更
                            pos = transform.position;
                            pos.y += direction * speed * powSpeed;

                            if (pos.y >= upPos)
                            {
                                direction = -1;
                            }
                            if (pos.y <= downPos)
                            {
                                direction = 1;
                            }
                            //座標を反映
                            transform.position = pos;
                        }

                        // The margin scales with powSpeed to match the larger step: 0.01 and 2
                        // give a band of plus or minus 0.02.
                        if (stopPos - stopMar * powSpeed < transform.position.y && transform.position.y < stopPos + stopMar * powSpeed)
                        {
                            stopFlag = true;
                            stopPos = 10.0f;
                            t = 0;
                        }  

            }


    }

    /// <summary>
    /// Integer Random.Range excludes the upper bound, so the pick is 0, 1 or 2 with equal chance,
    /// choosing the top, middle or bottom height. With the defaults these are 3.5, -0.5 and -3.5.
    /// Exactly one direction flag ends up true.
    /// </summary>
    private void MoveFlag()
    {
        if (!countFlag)
        {
            switch (Random.Range(0, 3))
            {
                case 0:
                topMove = true;
                midMove = false;
                underMove = false;
                stopPos = tPos;

                break;
            case 1:
                topMove = false;
                midMove = true;
                underMove = false;
                stopPos = mPos;

                break;
            case 2:
                topMove = false;
                midMove = false;
                underMove = true;
                stopPos = uPos;

                break;
            }
            // Setting countFlag stops t and makes later calls to MoveFlag do nothing until it is
            // cleared.
            countFlag = true;
        }
    
    }

}

/*
 * Moves the left player each fixed step. Vertical movement comes from the up/down flags or the
 * Move input. Holding rapid fire adds a forward step and a short block window, and wall colliders
 * stop movement up or down. x is rebuilt every step from Gamemanager.xPosition, plus forward only
 * while rapid fire is held and shooting is allowed. Rapid fire sets Gamemanager.colMove, which
 * player_damage treats as blocking, and Muteki clears it after mTime. Position is written only
 * while gameState is on.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class player_left : MonoBehaviour
{
    //プレイヤーの情報及び移動制限を管理しているスクリプト
    //プレイヤーの情報
    public SphereCollider playerCol;
    public GameObject playerObj;
    //プレイヤーの弾に関する情報
    private GameObject playerShotObj;
    private player_left_shot playerShotScr;
    //プレイヤーの移動に関するを情報
    private Vector2 pMove;
    private Vector2 axis;
    private bool mutekiStarted;
    //プレイヤーの移動制限に関する情報
    public bool upGround;
    public bool downGround;
    //連射時に前進する距離
    [Header("連射時に前に進む距離")]
    public float forward = 1;
    //プレイヤーの当たり判定の大きさ
    [Header("当たり判定")]
    public float ColSize = 0.5f;
    [Header("連射時初回で当たり判定が移動する距離")]
    [Header("初回の無敵時間")]
    public float mTime = 0.2f;
    void Start()
    {
        //プレイヤーの情報のObj等取得
        playerCol = GetComponent<SphereCollider>();
        playerObj = GameObject.Find("Player_left");
        // The radius is set once here, so changing ColSize later has no effect on the collider.
        playerCol.radius = ColSize;
        //プレイヤーの弾に関する情報のObj等取得
        playerShotObj = GameObject.Find("Player_left_bullet");
        playerShotScr = playerShotObj.GetComponent<player_left_shot>();

    }
    void FixedUpdate()
    {
        //プレイヤーのvector2情報取得
        Vector2 newPos = (Vector2)transform.position;

        //ゲーム内プレイヤーのサイズをポーズ画面に表示しているプレイヤーの大きさに反映させる
        transform.localScale = new Vector3(Gamemanager.instance.player_size[Gamemanager.instance.player_index],Gamemanager.instance.player_size[Gamemanager.instance.player_index],Gamemanager.instance.player_size[Gamemanager.instance.player_index]);
        //プレイヤー移動SEのGameObjにプレイヤーの大きさを反映
        playerObj.transform.localScale = transform.localScale;

        //上移動ボタンが押されたら上方向へ進む
        if(Gamemanager.instance.Button_U){
            pMove.y = 1;
        }
        //下移動ボタンが押されたら下方向へ進む
        else if(Gamemanager.instance.Button_D){
            pMove.y = -1;
        }
        //最後に押した方向移動ボタンが離されたら移動しない
        else if(axis.y == 0 && !Gamemanager.instance.Button_U && !Gamemanager.instance.Button_D){
            pMove.y = 0;
        }

        //連射ボタンが押されたら
        if(Gamemanager.instance.Button_R){
            //無敵時間及び、モーションを前進させる
            if(!Gamemanager.instance.colMove && !mutekiStarted){
                // mutekiStarted lets colMove start only once per press. After Muteki clears it, it stays
                // off until R is released.
                Gamemanager.instance.colMove = true;
                mutekiStarted = true;
            }
            //現在のプレイヤーのxポジションにフォワードの変数を加え前進
            newPos.x = Gamemanager.instance.xPosition + forward;
            //連射ボタンが押されたらボタンが離されるまで上下移動ボタンを使用できない
            pMove.y = 0;
            //無敵時間を使う
            if(Gamemanager.instance.colMove){
            // Each fixed step with colMove on queues another Muteki call; the first, mTime after
            // the press, ends the block. With mTime 0.2 and a 0.02 s step, about ten calls are
            // queued.
            Invoke("Muteki",mTime);
            }
        }
        //現在押されてなかったらガードのフラグを切る
        else if(!Gamemanager.instance.Button_R){
        newPos.x = Gamemanager.instance.xPosition;
        Gamemanager.instance.colMove = false;
        mutekiStarted = false;
        // Cancelling pending Muteki calls stops a late one from cutting the next press's block
        // window short.
        CancelInvoke("Muteki");
        }

        //射出可能でなかったら位置を元に戻す
        if(!playerShotScr.readyShotFlag){
            newPos.x = Gamemanager.instance.xPosition;
        }

        //上下に行けないようにする
        if(upGround && pMove.y > 0){
            pMove =  Vector2.zero;
        }
        else if(downGround && pMove.y < 0){
            pMove =  Vector2.zero;
        }

        //ポーズ中移動しないようにする
        if(Gamemanager.instance.gameState){
            //移動処理　速度はゲーム内のをポーズ画面で調整した数字を採用
            newPos.y += Gamemanager.instance.player_left_speed[Gamemanager.instance.player_index] * pMove.y;
            //xのスピードを足したポジションをプレイヤーのポジションに反映させる
            transform.position = newPos;
        }
    }
    #region 上下移動制限の関するメソッド

    //プレイヤーの移動制限の上下オブジェに触れた時、プレイヤーのフラグをONにする
    private void OnCollisionEnter(Collision collision) {
        if(collision.gameObject.tag=="UpWall")
        {
            upGround = true;
        }
        else if(collision.gameObject.tag=="DownWall")
        {
            downGround = true;
        }
    }
    //プレイヤーの移動制限の上下オブジェに触れなくなったら、プレイヤーのフラグをOFFにする
    private void OnCollisionExit(Collision collision) {
        // Leaving either wall clears both flags.
        if(collision.gameObject.tag=="UpWall" || collision.gameObject.tag=="DownWall")
        {
            upGround = false;
            downGround = false;
        }
    }
    #endregion
    //操作系のメソッド
    public void OnMove(InputAction.CallbackContext context)　//Move
    {
        axis = context.ReadValue<Vector2>();
        // Only the vertical axis is kept; horizontal input is dropped.
        pMove = new Vector2(0, axis.y);
    }
    //無敵時間を切る
    private void Muteki()
    {
        Gamemanager.instance.colMove = false;
    }
}

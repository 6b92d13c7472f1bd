/*
 * Fires the left player's bullets in Update while gameState is on. Single shots on Button_S are
 * paced by shot_timer[0]. Rapid shots on Button_R are paced by Rapid_time and spawn shotPos ahead.
 * One timer, time, counts since the last shot and resets on each shot. Each shot picks one of six
 * prefabs at random, pushes it right through its Rigidbody and lowers remainingBullet, adding
 * shotPoint to the score while bullets remain. After a hit, readyShotFlag stays off for up to
 * readyShotTime while playerDamageFlag is set; player_left also reads this flag.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class player_left_shot : MonoBehaviour
{   
    //プレイヤーの弾の種類を管理しているスクリプト
    //弾の種類　Instantiate
    public GameObject[] bulletObject = new GameObject[6];

    //弾発射のタイミング管理
    private float time;
    //弾の種類を管理
    private int bulletNumber;
    private bool rendaShotFlag;
    //プレイヤーのダメージ時に弾が出せなくなるまでの時間を計るタイマー
    private float t;
    [Header("連射時の発射位置")]
    [SerializeField]　private float shotPos = 1;
    //プレイヤーのダメージ時に弾が出せなくなるまでの時間
    [SerializeField]　[Header("射撃可能までの時間")]  float readyShotTime = 2;
    //射出可能かどうか　射出不能時スプライトの色変更
    public bool readyShotFlag;
    //各エフェクトのスクリプトとObject
    public GameObject playerAnimObj;
    public PlayerAnim playerAnimScr;
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;

    void Start()
    {
        //エフェクト用スクリプトと取得
        playerAnimObj = GameObject.Find("PlayerAnim");
        playerAnimScr = playerAnimObj.GetComponent<PlayerAnim>();
        shotEffectObj = GameObject.Find("Player_left_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();
    }

    void Update()
    {
        //ポーズ中弾が撃てないようにする
        if(Gamemanager.instance.gameState){

            //弾の種類をランダムで生成
            bulletNumber = Random.Range(0, 6);
            //弾の発射時間の計測
            time += Time.deltaTime;

            //射撃をしてから次の射撃までの時間。
            if(Gamemanager.instance.Button_S)
            {
                //射撃ボタンが押され、かつ連射フラグON　射撃ボタンが離され、2秒経つとON
                if(rendaShotFlag && Gamemanager.instance.shot_timer_buttonRapi <= time)
                {
                    //射撃可能までの時間が加算される
                    time += time * 2;
                    rendaShotFlag = false;
                }

                //射撃可能＋ボス生存
                if(Gamemanager.instance.shot_timer[0] <= time && readyShotFlag && Gamemanager.instance.bossLife>0)
                {
                    time = 0;
                    //プレイヤーのシューティングアニメーション
                    playerAnimScr.PlayerAnimShot();
                    //射撃エフェクトのメソッド
                    shotEffectScr.ShotEffe();
                    //弾の生成・方向・スピード設定
                    Instantiate(bulletObject[bulletNumber], transform.position, Quaternion.identity).GetComponent<Rigidbody>().AddForce(transform.right * Gamemanager.instance.player_left_bullet_speed[0]);
                    //弾のフィーバーゲージ増加量を減らす
                    Gamemanager.instance.remainingBullet -= 1;
                    //フィーバーゲージ溜まっていない
                    if(Gamemanager.instance.remainingBullet> 0)
                    {
                        Gamemanager.instance.playerScore += Gamemanager.instance.shotPoint;
                    }
                    //連射フラグOFF
                    rendaShotFlag = false;
                }
            }
            //連射時の射撃
            else if(Gamemanager.instance.Button_R && Gamemanager.instance.Rapid_time <= time)
            {
                //射撃可能＋ボス生存
                if(readyShotFlag && Gamemanager.instance.bossLife>0)
                {
                    time = 0;
                    //プレイヤーのシューティングアニメーション
                    playerAnimScr.PlayerAnimRapidShot();
                    //射撃エフェクトのメソッド
                    shotEffectScr.ShotEffe();
                    //弾の生成・方向・スピード設定
                    Instantiate(bulletObject[bulletNumber], new Vector3(transform.position.x + shotPos, transform.position.y, transform.position.z), Quaternion.identity)
                    .GetComponent<Rigidbody>().AddForce(transform.right * Gamemanager.instance.rapid_bullet_speed);
                    //弾のフィーバーゲージ増加量を減らす
                    Gamemanager.instance.remainingBullet -= 1;
                    //フィーバーゲージ溜まっていない
                    if(Gamemanager.instance.remainingBullet> 0)
                    {
                        Gamemanager.instance.playerScore += Gamemanager.instance.shotPoint;
                    }
                }
            }
            //射撃ボタンが離されたら下のメソッドを起動
            else if(!Gamemanager.instance.Button_R)
            {
                //開始時のプレイヤーのアニメーション
                playerAnimScr.PlayerAnimStand();
                //連射時の射撃ボタンが押され離した瞬間の1回のみ弾が打てるとき
                //最初にこのフラグをONにしておく
                rendaShotFlag = true;
            }

            //プレイヤーダメージフラグがオンとき
            if(Gamemanager.instance.playerDamageFlag){
                //ダメージタイマーを計測
                t += Time.deltaTime;
                //射撃可能になるまでの時間を過ぎたら
                if(t >= readyShotTime){
                    //射撃フラグがON
                    readyShotFlag = true;
                }else{
                    //射撃フラグがOFF
                    readyShotFlag = false;
                }
            }else{
                //射撃フラグがON
                readyShotFlag = true;
                //ダメージタイマーを初期化
                t = 0;
            }
        }
    }
}

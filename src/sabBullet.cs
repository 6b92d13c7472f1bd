/*
 * Moves a spinning bullet toward the position of Player_left taken in Start; once it gets within
 * 0.3 in x of that point, it drives the bullet back away from it. The bullet is destroyed when the
 * boss powers up, when it passes x 10.5, or when it touches an Enemy-tagged object on the way
 * back. The power-up and enemy cases also set the Shoot bool on the EnemyAnime Animator to false.
 */
using UnityEngine;

//プレイヤーアニメーションのキャラ弾丸を動かすスクリプト
public class sabBullet : MonoBehaviour
{
    float t;

    private bool rotateFlag;
    public bool moveFlag;

    [Header("回転速度")]
    [SerializeField] private float rotation;
    [Header("進行速度")]
    [SerializeField] private float speed;
    [Header("戻る速度")]
    [SerializeField] private float backSpeed;

    private GameObject player;

    Vector3 target;

    private sabAnimFlag sabAnimFlag;

    GameObject animObj;

    private Animator anim;

    //初期化
    void Start()
    {
        //プレイヤーのターゲットと文字取得
        player = GameObject.Find("Player_left");
        // The target is fixed at spawn with z forced to 0, so the bullet heads for where the
        // player was, not where the player is now.
        target = new Vector3(player.transform.position.x, player.transform.position.y,0);

        animObj = GameObject.Find("EnemyAnime");
        sabAnimFlag = animObj.GetComponent<sabAnimFlag>();
        anim = animObj.GetComponent<Animator>();
    }

    void FixedUpdate()
    {
        //弾の移動

        //前進後退のフラグ切り替え
        if(!moveFlag)
        {
            //徐々に移動
            float step = speed * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, target, step);

            //ターゲットポジションに来たら移動判定を外す
            if (transform.position.x <= target.x + 0.3f)
            {
                // This test assumes the bullet approaches from larger x: with target.x -6 it turns
                // once x is -5.7 or less.
                moveFlag = true;
            }
        }
        else
        {
            //戻り速度で徐々に移動
            float step = backSpeed * Time.deltaTime;
            // A negative maxDistanceDelta makes MoveTowards move away from the target, so the
            // return leg heads straight away from the captured point at backSpeed.
            transform.position = Vector3.MoveTowards(transform.position, target,-step);
        }

        //弾の回転
        if (!rotateFlag)
        {
            //左回転
            transform.Rotate(0, 0, rotation);
        }
        else if (rotateFlag)
        {
            //右回転
            transform.Rotate(0, 0, -rotation);
        }

        //時間経過
        t += Time.deltaTime;

        //ボスのパワーアップフラグが立ったら消す
        if(Gamemanager.instance.bossPowerUpFlag)
        {
            anim.SetBool("Shoot", false);
            // Destroying on power-up also clears Shoot first, so the Animator does not keep the
            // shooting state once this bullet is gone.
            Destroy(gameObject);
        }

        //画面外に出たら消す
        if (gameObject.transform.position.x > 10.5f)
        {
            Destroy(gameObject);
        }
    }

    //敵と当たったら弾を消す
    public void OnCollisionStay(Collision collision)
    {
        if (collision.gameObject.tag == "Enemy" && moveFlag)
        {
            anim.SetBool("Shoot", false);
            Destroy(gameObject);
        }
    }
}

/*
 * Moves the object up and down between downPos and upPos on each physics step while the game runs,
 * but only while the child "Mashmallow" sprite is not rendered by any camera. Before power-up each
 * step moves speed. After power-up each step moves speed times powSpeed, and movement stops while
 * bossDamageFlag is set.
 */
using UnityEngine;

public class enemy_mash_move : MonoBehaviour
{
    Vector3 pos;

    [Header("敵の移動速度(※0以上)")]
    public float speed;

    [Header("敵の移動上限位置")]
    public float upPos;

    [Header("敵の移動下限位置")]
    public float downPos;

    [Header("パワーアップ後の移動速度(※倍率)")]
    public float powSpeed = 2.0f;

    //斬撃方向制御
    private int direction = 1;
    [SerializeField]
    [Header("マシュマロ君のオブジェクト")]
    private GameObject mashObj;
    /// <summary>
    /// Its isVisible is true while any camera renders it, and in the editor that includes the Scene
    /// view, so movement can differ between the editor and a build.
    /// </summary>
    private SpriteRenderer mashRnd;
    // Start is called before the first frame update
    public void Start()
    {
        mashObj = transform.Find("Mashmallow").gameObject;
        mashRnd = mashObj.GetComponent<SpriteRenderer>();
    }

    void FixedUpdate()
    {
        if (Gamemanager.instance.gameState == true && Gamemanager.instance.bossPowerUpFlag == false)
        {
            //カメラに見えてなかったら移動し続ける
            if (mashRnd.isVisible == false)
            {
                //ベクトル情報
                pos = this.transform.position;
                //y軸側の動きだけラスボスのみにしておく
                pos.y += direction * speed;
                //上面、低面に
                if (pos.y >= upPos)
                {
                    // The overshooting position is still written below, so the object can pass a
                    // bound by up to one step; with upPos 3, pos 2.95 and speed 0.1 it lands at
                    // 3.05 and then turns down.
                    direction = -1;
                }
                if (pos.y <= downPos)
                {
                    direction = 1;
                }
                this.transform.position = pos;
            }
        }
        else if (Gamemanager.instance.gameState == true && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
        {
            //カメラに見えてなかったら移動し続ける
            if (mashRnd.isVisible == false)
            {
                //ベクトル情報
                pos = this.transform.position;
                //y軸側の動きだけラスボスのみにしておく
                pos.y += direction * speed * powSpeed;
                //上面、低面に
                if (pos.y >= upPos)
                {
                    direction = -1;
                }
                if (pos.y <= downPos)
                {
                    direction = 1;
                }
                this.transform.position = pos;
            }
        }
    }
}

/*
 * Bounces the object vertically between downPos and upPos on every physics step while the game
 * runs. It moves speed per step before power-up and speed times powSpeed after. It stops only
 * while powered up and bossDamageFlag is set. With gameState false it does not move at all.
 */
using UnityEngine;

public class enemy10_move : MonoBehaviour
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
    // Start is called before the first frame update
    public void Start()
    {        
    }

    void FixedUpdate()
    {
        if (Gamemanager.instance.gameState == true && Gamemanager.instance.bossPowerUpFlag == false)
        {
            //ベクトル情報
            pos = this.transform.position;
            //y軸側の動きだけラスボスのみにしておく
            pos.y += direction * speed;
            //上面、低面に
            if (pos.y >= upPos)
            {
                // The new position is written even past the bound, so it can overshoot by one
                // step; with downPos −3, pos −2.95, speed 0.1 and powSpeed 2 it reaches −3.15
                // before turning.
                direction = -1;
            }
            if (pos.y <= downPos)
            {
                direction = 1;
            }
            this.transform.position = pos;
        }
        else if(Gamemanager.instance.gameState == true && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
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

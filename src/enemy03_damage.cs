/*
 * Handles player bullet hits on the boss. A hit counts only outside the damage window and while
 * the player has life. Each counted hit plays the effect, takes bulletDamage off bossLife, adds
 * score during play and raises bossDamageFlag until DelayMethod runs boss_D_time seconds later.
 * FixedUpdate sets bossLife back to 0 after an overkill.
 */
using UnityEngine;

//Enemy03の被ダメ弾き用のスクリプト
public class enemy03_damage : MonoBehaviour
{
    //プレイヤーの弾が当たったときの被弾エフェクト用のオブジェクトおよびスクリプト
    public GameObject damageEffeObj;
    public EneDamageEffect damageEffeScr;
    //プレイヤーの弾が当たったときの被弾フラッシュ用のオブジェクトおよびスクリプト
    public GameObject damageFlashObj;
    public flashColor damageFlashScr;
    /// <summary>
    /// Relies on an active object named Enemy that holds both EneDamageEffect and flashColor.
    /// </summary>
    public void Start()
    {
        //プレイヤーの弾が当たったときの被弾エフェクト用のオブジェクトおよびスクリプト
        damageEffeObj = GameObject.Find("Enemy");
        damageEffeScr = damageEffeObj.GetComponent<EneDamageEffect>();

        //プレイヤーの弾が当たったときの被弾フラッシュ用のオブジェクトおよびスクリプト
        damageFlashObj = GameObject.Find("Enemy");
        damageFlashScr = damageFlashObj.GetComponent<flashColor>();
    }
    void FixedUpdate()
    {
        //体力が0以下にならないように調整
        if(Gamemanager.instance.bossLife<=0)
        {
            // Example: bossLife 2 hit for 5 reads -3 until this step sets it to 0.
            Gamemanager.instance.bossLife = 0;
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        // The bossDamageFlag test means several contacts within one damage window count as a
        // single hit.
        if (collision.gameObject.tag == "Bullet" && !Gamemanager.instance.bossDamageFlag && Gamemanager.instance.playerLifePoint > 0)
        {
            //プレイヤーの弾が当たったときの被弾エフェクトを出す
            damageEffeScr.EnemyDamageEffe();

            //ボスのライフを減らす
            Gamemanager.instance.bossLife -= Gamemanager.instance.bulletDamage;

            //ボスのダメージフラグが立つ
            Gamemanager.instance.bossDamageFlag = true;

            //プレイヤーのスコア加算
            if (Gamemanager.instance.gameState)
            {
                Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
            }


            //無敵時間後ダメージフラグをfalseにする
            Invoke("DelayMethod", Gamemanager.instance.boss_D_time);
        }
    }

    //被弾時間後bossDamageFlagをfalseにする
    public void DelayMethod()
    {
        // Invoke finds this method by its name string, so the name must match the Invoke call.
        Gamemanager.instance.lifeBarTime = 0f;
        Gamemanager.instance.bossDamageFlag = false;
    }
}

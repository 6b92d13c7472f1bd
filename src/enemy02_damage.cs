/*
 * Handles the boss being hit by player bullets. Each accepted hit plays the damage effect, takes
 * bulletDamage off the shared Gamemanager bossLife, adds score and raises bossDamageFlag. While
 * that flag is up, later hits are ignored and the boss is paused; DelayMethod clears the flag
 * boss_D_time seconds later, and FixedUpdate lifts a negative bossLife back to 0.
 */
using UnityEngine;

//Enemy02の被ダメ弾き用のスクリプト
public class enemy02_damage : MonoBehaviour
{
    //プレイヤーの弾が当たったときの被弾エフェクト用のオブジェクトおよびスクリプト
    public GameObject damageEffeObj;
    public EneDamageEffect damageEffeScr;
    //プレイヤーの弾が当たったときの被弾フラッシュ用のオブジェクトおよびスクリプト
    public GameObject damageFlashObj;
    public flashColor damageFlashScr;
    /// <summary>
    /// Needs an active object named Enemy that carries both EneDamageEffect and flashColor; if Find
    /// returns null, the GetComponent calls throw.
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
            // An overkill hit leaves a negative value until this step: bossLife 3 hit for 5 reads
            // -2, then this sets it to 0.
            Gamemanager.instance.bossLife = 0;
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        // Because bossDamageFlag is checked first, a hit lands at most once per damage window, and
        // no hit lands once the player has no life left.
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
        // Invoke calls this method by its name string, so renaming it means the flag is never
        // cleared.
        Gamemanager.instance.lifeBarTime = 0f;
        Gamemanager.instance.bossDamageFlag = false;
    }
}

/*
 * Handles the boss being hit by player bullets. A hit lands only while the shared bossDamageFlag
 * is clear and the player still has life. It then subtracts bulletDamage from bossLife, tints the
 * sprite, plays a sound and effect, and adds score while the game runs. It sets the flag and uses
 * Invoke to schedule DelayMethod, which clears the flag after boss_D_time. Hits while the flag is
 * set only give pitched no-damage feedback. Start must run first to find the "Enemy" and
 * "EnemyAnime" objects that the other methods use.
 */
using UnityEngine;

public class enemy_damage : MonoBehaviour
{
    public GameObject damageEffeObj;
    public EneDamageEffect damageEffeScr;

    public GameObject damageFlashObj;
    public flashColor damageFlashScr;


    [Header("ダメージフラッシュ")]
    [SerializeField]
    private GameObject damageColor;
    [SerializeField]
    private SpriteRenderer enemySprite;
    [Header("ダメージ時の色")]
    [SerializeField]    
    private byte red;
    [SerializeField]
    private byte green;
    [SerializeField]
    private byte blue;
    [SerializeField]
    private byte alpha;

    AudioSource damageAudio;
    [Header("ダメージ音")]
    [SerializeField]
    private AudioClip damageClip;
    [Header("ノーダメージ音")]
    [SerializeField]
    private AudioClip NoDamageClip;
    [Header("ノーダメージ時のパーティクル")]
    [SerializeField]
    ParticleSystem NoDamageParticle;

    [Header("ダメージ時の色が戻るまでの時間")]
    [SerializeField]
    private float t;

    /// <summary>
    /// Seconds since the tint was last reset. A hit sets it to 0, so the damage color lasts about t
    /// seconds; with t = 0.2 the sprite turns white after roughly ten 0.02 s physics steps.
    /// </summary>
    private float tColor;
    // Start is called before the first frame update
    public void Start()
    {
        damageAudio = GetComponent<AudioSource>();

        damageEffeObj = GameObject.Find("Enemy");
        damageEffeScr = damageEffeObj.GetComponent<EneDamageEffect>();

        damageFlashObj = GameObject.Find("Enemy");
        damageFlashScr = damageFlashObj.GetComponent<flashColor>();

        damageColor = GameObject.Find("EnemyAnime");
        enemySprite = damageColor.GetComponent<SpriteRenderer>();
    }

    void FixedUpdate()
    {
        // bossLife can go below zero because EnemyDamage subtracts without a floor, so it is
        // clamped back to zero on the next physics step.
        if (Gamemanager.instance.bossLife <= 0)
        {
            Gamemanager.instance.bossLife = 0;
        }

        // Inside FixedUpdate, Time.deltaTime gives the fixed step length, so this counts physics
        // time.
        tColor += Time.deltaTime;
        if (tColor > t)
        {
            enemySprite.color = Color.white;
            tColor = 0.0f;
        }
    }

    public void OnCollisionEnter(Collision collision)
    {
        //当たったオブジェクトがBulletならば
        if (collision.gameObject.tag == "Bullet")
        {
            EnemyDamage();
        }
    }

    public void EnemyDamage()
    {
        // A hit counts only when the boss is not already in its damage window and the player is
        // alive; otherwise control falls to the no-damage branch.
        if (Gamemanager.instance.bossDamageFlag == false && Gamemanager.instance.playerLifePoint > 0)
        {
            damageEffeScr.EnemyDamageEffe();
            enemySprite.color = new Color32(red, green, blue, alpha);
            damageAudio.PlayOneShot(damageClip);
            Gamemanager.instance.bossLife -= Gamemanager.instance.bulletDamage;


            Gamemanager.instance.bossDamageFlag = true;
            if (Gamemanager.instance.gameState == true)
            {
                Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
            }
            // Invoke looks the method up by its string name, so renaming DelayMethod stops the
            // flag from ever clearing.
            Invoke("DelayMethod", Gamemanager.instance.boss_D_time);
            tColor = 0;
        }
        else
        {
            if (Gamemanager.instance.bossDamageFlag == true)
            {
                //エフェクトと音
                float p = damageAudio.pitch;
                // The current pitch is saved in p and restored right after, so later sounds from
                // this source keep their usual pitch.
                damageAudio.pitch = 1.1f;
                damageAudio.PlayOneShot(NoDamageClip);
                damageAudio.pitch = p;

                //ダメージ時のエスカルゴのエフェクト
                ParticleSystem noDamEffect = Instantiate(NoDamageParticle);
                noDamEffect.transform.position = transform.position; // 着弾地点の座標にする
                noDamEffect.Play(); // 再生
                // The spawned particle object is destroyed after colTime seconds, so repeated
                // blocked hits do not pile up objects.
                Destroy(noDamEffect.gameObject, Gamemanager.instance.colTime); // n秒後にオブジェクト削除
            }
        }
    }

    public void DelayMethod()
    {
        // Runs after boss_D_time. It ends the damage window, so the next Bullet hit can deal
        // damage again.
        Gamemanager.instance.lifeBarTime = 0.0f;
        Gamemanager.instance.bossDamageFlag = false;
    }
}

/*
 * Handles hits on the boss. A collision with a Bullet-tagged object calls EnemyDamage, unless
 * pUpNoDamageFlag is set, in which case it only plays a no-damage sound and particle. EnemyDamage
 * subtracts bulletDamage from bossLife and tints the sprite. When the enemy06_move is warped out
 * and no stagger is running, it also raises bossDamageFlag. FixedUpdate turns that flag into a
 * stagger: it disables the Enemy_bullet capsule collider and clears the flag, and DelayMethod
 * restores them after damageTime.
 */
using UnityEngine;

public class enemy06_damage : MonoBehaviour
{
    //ロアン関係のオブジェクトを格納するよ
    public GameObject damageEffeObj;
    public EneDamageEffect damageEffeScr;
    private enemy06_move enemyMoveScr;
    public GameObject damageFlashObj;
    public flashColor damageFlashScr;
    [Header("ダメージフラッシュ")]
    [SerializeField]
    private GameObject damageColor;
    [SerializeField]
    private SpriteRenderer enemySprite;
    [SerializeField]
    private Animator damageAnim;
    [Header("ダメージ時の色")]
    [SerializeField]
    private byte red;
    [SerializeField]
    private byte green;
    [SerializeField]
    private byte blue;
    [SerializeField]
    private byte alpha;
    private AudioSource damageAudio;
    [Header("ダメージ音")]
    [SerializeField]
    private AudioClip damageClip;
    [Header("ノーダメージ音")]
    [SerializeField]
    private AudioClip NoDamageClip;
    [Header("ノーダメージ時のパーティクル")]
    [SerializeField]
    private ParticleSystem NoDamageParticle;

    [Header("ダメージ時の色が戻るまでの時間")]
    [SerializeField]
    private float t;
    private float tColor;
    [Header("被ダメージ硬直時間")]
    [SerializeField]
    private float damageTime;
    private bool noDamageFlag;

    [Header("マシュマロ専用ノーダメ―ジフラグ")]
    public bool pUpNoDamageFlag;

    private GameObject colObj;
    private CapsuleCollider capCol;

    public void Start()
    {



        damageAudio = GetComponent<AudioSource>();
        damageEffeObj = GameObject.Find("Enemy");
        damageEffeScr = damageEffeObj.GetComponent<EneDamageEffect>();
        damageFlashObj = GameObject.Find("Enemy");
        damageFlashScr = damageFlashObj.GetComponent<flashColor>();
        damageColor = GameObject.Find("EnemyAnime");
        enemySprite = damageColor.GetComponent<SpriteRenderer>();
        damageAnim = damageColor.GetComponent<Animator>();
        colObj = GameObject.Find("Enemy_bullet");
        capCol = colObj.GetComponent<CapsuleCollider>();
        enemyMoveScr = damageEffeObj.GetComponent<enemy06_move>();

    }
    private void FixedUpdate()
    {

        // Clamps life that went negative back to 0 on every step.
        if (Gamemanager.instance.bossLife <= 0)
        {
            Gamemanager.instance.bossLife = 0;

        }
        // tColor counts up since the last hit, because EnemyDamage resets it. When it passes t the
        // sprite turns white and the count restarts, so a tint lasts about t seconds.
        tColor += Time.deltaTime;
        if (tColor > t)
        {
            enemySprite.color = Color.white;
            tColor = 0;
        }

        // This also picks up bossDamageFlag raised by enemy06_move after a full warp round, not
        // only flags raised by hits.
        if (Gamemanager.instance.bossDamageFlag)
        {
            // Blocks EnemyDamage from starting another stagger until DelayMethod runs.
            noDamageFlag = true;
            capCol.enabled = false;

            damageAnim.SetTrigger("shot");
            // Invoke looks the method up by its name, so renaming DelayMethod breaks the recovery.
            Invoke("DelayMethod", damageTime);
            // Cleared in the same step so that each raised flag schedules only one recovery.
            Gamemanager.instance.bossDamageFlag = false;

        }

    }


    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Bullet")
        {
            if (!pUpNoDamageFlag)
            {
                EnemyDamage();
            }
            else if (pUpNoDamageFlag)
            {
                // The pitch is saved and restored around the one-shot, so only this sound is
                // raised to 1.1.
                float currentPitch = damageAudio.pitch;
                damageAudio.pitch = 1.1f;
                damageAudio.PlayOneShot(NoDamageClip);
                damageAudio.pitch = currentPitch;
                ParticleSystem particle = Instantiate(NoDamageParticle);
                particle.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 0.2f);
                particle.Play();
                // The particle clone is removed after colTime seconds.
                Destroy(particle.gameObject, Gamemanager.instance.colTime);
            }
        }
    }

    public void EnemyDamage()
    {
        // Hits are ignored while a damage flag is pending or the player has no life left.
        if (!Gamemanager.instance.bossDamageFlag && Gamemanager.instance.playerLifePoint > 0)
        {
            // Restarting lifeBarTime resets the timing that the life bar reads.
            Gamemanager.instance.lifeBarTime = 0;
            damageEffeScr.EnemyDamageEffe();
            enemySprite.color = new Color32(red, green, blue, alpha);
            damageAudio.PlayOneShot(damageClip);
            Gamemanager.instance.bossLife -= Gamemanager.instance.bulletDamage;
            if (Gamemanager.instance.gameState)
            {
                // Score is added only while gameState is on; the life loss above applies
                // regardless.
                Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
            }
            // A stagger starts only if none is running and warpOut is set, which covers the time
            // from the jump until the fade-in ends.
            if (!noDamageFlag && enemyMoveScr.warpOut)
            {
                damageAnim.SetTrigger("damage");
                Gamemanager.instance.bossDamageFlag = true;
            }
           
            tColor = 0;
        }
    }

    public void DelayMethod()
    {

        // Undoes the stagger: the collider is turned back on, the animation returns to its normal
        // state, and hits may stagger again.
        capCol.enabled = true;
        damageAnim.SetTrigger("state");
        noDamageFlag = false;

    }

}

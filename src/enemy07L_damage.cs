/*
 * Tracks the left half of a two-part boss that shares one life pool in the game manager with
 * enemy07R_damage. Awake sets that pool, Start gives this half half of it as localLife, and each
 * counted bullet hit subtracts the bullet damage from both, flashes the sprite on EnemyAnime2 and
 * adds score. When localLife reaches zero, the shared power-up flag is raised, this half's sprite
 * and collider are hidden and sparks spawn for desEffeTime seconds. While noDamaFlag is set, hits
 * get a no-damage sound and particle instead.
 */
using UnityEngine;

public class enemy07L_damage : MonoBehaviour
{
    public	GameObject damageEffeObj = default;			//自分自身のEffeObjを設定
	public	EneDamageEffect damageEffeScr = default;	//自分自身のEffeScriptを呼び出す

    public GameObject damageFlashObj = default;
    public flashColor damageFlashScr = default;

    [HeaderAttribute("ダメージフラッシュ")]
    [SerializeField]
    private GameObject damageColor = default;
    [SerializeField]
    private SpriteRenderer enemySprite = default;
    [SerializeField]
    private Animator damageAnim = default;

    [Header("ダメージ時の色")]
    [SerializeField]
    private byte red = default;
    [SerializeField]
    private byte green = default;
    [SerializeField]
    private byte blue = default;
    [SerializeField]
    private byte alpha = default;

    private AudioSource damageAudio = default;
    [Header("ライフバーの消える時間")]
    public float lLifebarTime = 0.0f;

    [Header("ダメージ音")]
    [SerializeField]
    private AudioClip damageClip = default;
    [Header("ノーダメージ音")]
    [SerializeField]
    private AudioClip NoDamageClip = default;

    [Header("ノーダメージ時のパーティクル")]
    [SerializeField]
    private ParticleSystem NoDamageParticle = default;

    [Header("ダメージ時の色が戻るまでの時間")]
    [SerializeField]
    private float t = default;
    private float tColor = default;

    [Header("被ダメージ硬直時間")]
    [SerializeField]
    private float damageTime = default;

    private bool noDamageFlag = false;

    [Header("ローカルのライフ")]
    [SerializeField]
    public int localLife = default;

    [Header("撃破時エフェクト")]
    [SerializeField]
    private ParticleSystem clearEffect;

    [Header("エフェクトレンジ")]
    [SerializeField]
    private float range = 1.0f;

    [Header("this GameObject")]
    [SerializeField]
    private GameObject enemyAnime = default;
    private SpriteRenderer animRnd = default;

    BoxCollider col;
    [Header("火花時間")]
    [SerializeField]
    private float desEffeTime = default;
    /// <summary>
    /// Seconds since localLife ran out, counted in FixedUpdate. Update spawns sparks until it
    /// reaches desEffeTime.
    /// </summary>
    private float effeT = default;

    [Header("専用ノーダメ―ジフラグ")]
    public bool noDamaFlag = false;

    public void Awake()
    {
        // Both halves run this same line, so the shared pool is written twice with one value. With
        // maxBossLife 100 at the current stage and clearCount 2, it becomes 100 + 2*10 = 120.
        Gamemanager.instance.bossLife = Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] + (Gamemanager.instance.clearCount * 10);
    }

    public void Start()
    {
        damageAudio = GetComponent<AudioSource>();

        damageColor = GameObject.Find("EnemyAnime2");
        enemySprite = damageColor.GetComponent<SpriteRenderer>();
        damageAnim = damageColor.GetComponent<Animator>();

        // Integer division: 120 gives this half 60, and 121 also gives 60. Reading bossLife here
        // relies on Awake having set it, and Unity runs every Awake before any Start for objects
        // present at scene load.
        localLife = Gamemanager.instance.bossLife / 2;

        // enemyAnime must be assigned in the Inspector. Its renderer and collider are the ones
        // hidden when this half is spent.
        animRnd = enemyAnime.GetComponent<SpriteRenderer>();
        col = enemyAnime.GetComponent<BoxCollider>();

        // Zeroes the power-up counter for the current stage each time this boss starts.
        Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount] = 0;
    }

    private void FixedUpdate()
    {
        // Clamps the shared pool at zero once per fixed step, after hits may have taken it below
        // zero.
        if (Gamemanager.instance.bossLife <= 0)
        {
            Gamemanager.instance.bossLife = 0;
        }

        // 被ダメージ後の色を戻す処理 //
        tColor += Time.deltaTime;
        // Each hit zeroes tColor, so with t at 0.2 the sprite turns white 0.2 seconds after the
        // last hit. Without hits the reset still runs every t seconds.
        if (tColor > t)
        {
            //色を戻す
            enemySprite.color = Color.white;

            // カウントをもとに戻す
            tColor = 0.0f;
        }

        // ローカルライフが一定値未満ならパワーアップ開始
        if (localLife <= 0 && Gamemanager.instance.bossPowerUpFlag == false)
        {
            // The first half to run out raises the shared power-up flag, and the second finds it
            // already set and skips this block.
            localLife = 0;
            // パワーアップをtrue
            Gamemanager.instance.bossPowerUpFlag = true;
        }
        if (localLife <= 0)
        {
            localLife = 0;
            // effeT grows only while this half is spent, so the spark window starts at that
            // moment.
            effeT += Time.deltaTime;
        }
    }

    void Update()
    {

        // This runs every rendered frame, so one spark spawns per frame until effeT reaches
        // desEffeTime. With 0.5 seconds at 60 frames per second that is about 30 sparks, each
        // destroyed 0.5 seconds after it appears.
        if (effeT < desEffeTime && localLife <= 0)
        {
            animRnd.enabled = false;
            col.enabled = false;

            // Float Random.Range includes both ends, so each spark lands within range of this
            // position on x and y, placed at z minus 10.
            float x = Random.Range(-range, range);
            float y = Random.Range(-range, range);

            var desEffe = Instantiate(clearEffect,
            new Vector3(transform.position.x + x, transform.position.y + y, transform.position.z - 10f)
            , Quaternion.identity);
            desEffe.Play();

            Destroy(desEffe.gameObject, 0.5f);

        }
    }

    // 弾にあたったときダメージを受けるメソッド
    public void OnCollisionEnter(Collision collision)
    {
        // Only objects tagged Bullet count, and other collisions are ignored.
        if (collision.gameObject.tag == "Bullet")
        {
            if (!noDamaFlag)
            {
                EnemyDamage();
            }
            else if (noDamaFlag)
            {
                // The pitch is raised to 1.1 only around the PlayOneShot call and restored right
                // after, so later sounds from this source keep their old pitch.
                float currentPitch = damageAudio.pitch;
                damageAudio.pitch = 1.1f;
                    
                // 昇りの交響曲の音を再生
                 damageAudio.PlayOneShot(NoDamageClip);

                 // 音の再生を開始ピッチ音を戻す
                 damageAudio.pitch = currentPitch;
                 // The particle is placed on this half and destroyed after the game manager's
                 // colTime seconds.
                 ParticleSystem noDamageParti = Instantiate(NoDamageParticle);
                 noDamageParti.transform.position = transform.position;
                 noDamageParti.Play();

                                  // パーティクルオブジェクトの削除
                Destroy(noDamageParti.gameObject, Gamemanager.instance.colTime);
            }
        }
    }

    /// <summary>
    /// A hit counts only while the shared bossDamageFlag is false and the player still has life.
    /// enemy07_move raises that flag at the start of the shot animation and clears it at the end. A
    /// counted hit subtracts bulletDamage from both the shared pool and localLife: with 120, 60 and
    /// damage 5 they become 115 and 55, and twelve such hits on this half raise the power-up.
    /// </summary>
    public void EnemyDamage()
    {
        // ボスの被ダメアニメーション開始
        if (!Gamemanager.instance.bossDamageFlag && Gamemanager.instance.playerLifePoint > 0 )  // bossDamageFlasgがfalseであるとき
        {
            lLifebarTime = 0.0f;

            //太陽エフェクト
            damageEffeScr.EnemyDamageEffe();

            //フラッシュ
            enemySprite.color = new Color32(red, green, blue, alpha);

            //ダメージSE
            damageAudio.PlayOneShot(damageClip);

            // 敵のライフポイントからプレイヤーの与ダメージを減らす //
            Gamemanager.instance.bossLife -= Gamemanager.instance.bulletDamage;

            // ダメージが発生したときに加算
            if (Gamemanager.instance.gameState)
            {
                // Score grows only while the game is running, though the damage is applied either
                // way.
                Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
            }

            //ローカルにダメージ分を加算
            localLife -= Gamemanager.instance.bulletDamage;
            
            //ダメージ時に白に戻るまで時間加算をリセットする
            tColor = 0.0f;
        }
    }
    /// <summary>
    /// Has an empty body, so calling it does nothing.
    /// </summary>
    public void DelayMethod()
    {
    }
}

/*
 * Mirrors enemy07L_damage for the right half of the two-part boss. It shares the game manager's
 * boss life pool, keeps its own localLife as half of that pool, and flashes the sprite on
 * EnemyAnime, which enemy07_move also treats as the right half. Damaging hits reduce both pools,
 * add score and reset rLifebarTime, while hits during the shot animation get no-damage feedback
 * instead. Once localLife is spent, this half raises the power-up flag if the left half has not,
 * hides its sprite and collider and spawns sparks.
 */
using UnityEngine;

public class enemy07R_damage : MonoBehaviour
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
    public float rLifebarTime = 0.0f;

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
    /// Grows each fixed step after this half is spent and ends the spark window in Update.
    /// </summary>
    private float effeT = default;

    [Header("専用ノーダメ―ジフラグ")]
    public bool noDamaFlag = false;


    public void Awake()
    {
        // This repeats the left half's assignment with the same inputs. With maxBossLife 80 and
        // clearCount 1 the pool is 90, whichever half runs last.
        Gamemanager.instance.bossLife = Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] + (Gamemanager.instance.clearCount * 10);
    }


    public void Start()
    {
        damageAudio = GetComponent<AudioSource>();

        // enemy07_move also looks up this component on EnemyAnime, so the flash lands on this
        // half's own sprite.
        damageColor = GameObject.Find("EnemyAnime");
        enemySprite = damageColor.GetComponent<SpriteRenderer>();
        damageAnim = damageColor.GetComponent<Animator>();

        // The pool of 90 from the example above gives 45 here. Every Awake in the scene has run by
        // now, so the pool is already set.
        localLife = Gamemanager.instance.bossLife / 2;

        animRnd = enemyAnime.GetComponent<SpriteRenderer>();
        // The renderer and collider of the assigned enemyAnime object are disabled once this half
        // is spent, so it stops showing and stops taking collisions.
        col = enemyAnime.GetComponent<BoxCollider>();

        Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount] = 0;
    }

    private void FixedUpdate()
    {
        // Keeps the shared pool from staying negative after the last hits.
        if (Gamemanager.instance.bossLife <= 0)
        {
            Gamemanager.instance.bossLife = 0;
        }
        
        // 被ダメージ後の色を戻す処理 //
        tColor += Time.deltaTime;
        // Sets the sprite back to white once tColor passes t. A hit in between zeroes tColor,
        // which stretches the flash.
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
            // Raises the shared power-up flag only if the left half has not done so already.
            localLife = 0;
            // パワーアップをtrue
            Gamemanager.instance.bossPowerUpFlag = true;
        }
        if (localLife <= 0)
        {
            localLife = 0;
            // Starts the spark clock on the first fixed step where this half is spent.
            effeT += Time.deltaTime;
        }
    }

    void Update()
    {

        // This test uses <=, so sparks still spawn on a frame where effeT equals desEffeTime
        // exactly. The left half's test is strict.
        if (effeT <= desEffeTime && localLife <= 0)
        {
            animRnd.enabled = false;
            col.enabled = false;

            // With range 1, each spark offset on x and y falls between -1 and 1 inclusive.
            float x = Random.Range(-range,range);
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
        // Any collision with an object not tagged Bullet leaves the boss untouched.
        if (collision.gameObject.tag == "Bullet")
        {
            if (!noDamaFlag)
            {
                EnemyDamage();
            }
            else if (noDamaFlag)
            {
                // Stores the current pitch so the 1.1 used for the no-damage clip does not carry
                // over to later sounds.
                float currentPitch = damageAudio.pitch;
                    damageAudio.pitch = 1.1f;

                    // 昇りの交響曲の音を再生
                    damageAudio.PlayOneShot(NoDamageClip);

                    // 音の再生を開始ピッチ音を戻す
                    damageAudio.pitch = currentPitch;
                    // Spawned at this half's position and removed after colTime seconds.
                    ParticleSystem noDamageParti = Instantiate(NoDamageParticle);
                    noDamageParti.transform.position = transform.position;
                    noDamageParti.Play();

                                     // パーティクルオブジェクトの削除
                    Destroy(noDamageParti.gameObject, Gamemanager.instance.colTime);
            }
        }
    }

    /// <summary>
    /// Applies damage under the same guards as the left half: no shot animation in progress and the
    /// player still alive. The shared pool and localLife both drop by bulletDamage, so with 90, 45
    /// and damage 3, fifteen hits on this half bring localLife to zero while the pool falls to 45.
    /// </summary>
    public void EnemyDamage()
    {
        // ボスの被ダメアニメーション開始
        if (!Gamemanager.instance.bossDamageFlag && Gamemanager.instance.playerLifePoint > 0 )  // bossDamageFlasgがfalseであるとき
        {
            rLifebarTime = 0.0f;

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
                // No score is added while gameState is false, even though the hit still lands.
                Gamemanager.instance.playerScore += Gamemanager.instance.playerDamPoint;
            }

            //ローカルにダメージ分を加算
            localLife -= Gamemanager.instance.bulletDamage;
            
            //ダメージ時に白に戻るまで時間加算をリセットする
            tColor = 0.0f;
        }
    }
    public void DelayMethod()
    {
    }
}

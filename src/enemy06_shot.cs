/*
 * Fires a boss shotgun burst from fixed-step updates. While the game runs, time accumulates, and
 * once the interval has passed and the Enemy06_shotFlag on the EnemyAnime object is raised, the
 * burst plays two sounds, triggers the ShotEffect on Enemy_bullet, spawns a particle burst at this
 * position and lowers the flag again. After the boss power-up flag is set, the wait grows by
 * enemyBulletTimePowerUp. Each burst also clears the game manager's bossDamageFlag. Both named
 * objects must exist when Start runs, because the component lookups there depend on them.
 */
using UnityEngine;

public class enemy06_shot : MonoBehaviour
{
    // パーティクル型の弾
    [SerializeField, Tooltip("パーティクル型マシュマロ弾")]
    private ParticleSystem mashBulletPar = default;

    // 弾のオブジェクトを格納
    [SerializeField, Header("マシュマロ弾")]
    private GameObject enemyBulletObject = default;
    // 一度にいくつ発射するか
    [SerializeField, Header("一度の弾数")]
    private int bulletCount = default;

    /// <summary>
    /// Seconds between bursts, compared with time. With 1.0, a burst can come at most once per
    /// second of fixed-step time.
    /// </summary>
    public float enemyBulletTime = default;
    public float enemyBulletSpeed = default;

    private float time = default;
    // 弾の間隔
    [SerializeField, Header("ショットガンのＹ軸間隔")]
    private float yBul = default;
    [SerializeField, Header("ショットガンのZ軸間隔")]
    private float zQ = default;
    // 符号
    private int direction = -1;

    [Header("ショットガン音")]
    [SerializeField]
    private AudioClip shotGunClip = default;

    [SerializeField]
    private AudioClip shotGunClip2 = default;

    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce = default;

    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce2 = default;

    [SerializeField]
    private float shotGun1Volume = default;

    // パワーアップ時の間隔
    public float enemyBulletTimePowerUp = 0.5f;
    // パワーアップ時の弾速
    public float enemyBulletSpeedPowerUp = 0.5f;

    /// <summary>
    /// Its enemy06ShotFlag gates every burst and is lowered here after firing, so one raised flag
    /// yields one burst.
    /// </summary>
    private GameObject shotFlagObj = default;
    private Enemy06_shotFlag shotFlagScr = default;

    //太陽
	public GameObject shotEffectObj = default;
    public ShotEffect shotEffectScr = default;

    //初期化処理
    void Start()
    {
        // GameObject.Find returns null when no active object has this name, so the GetComponent
        // call on the next line would then fail.
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();

        shotFlagObj = GameObject.Find("EnemyAnime");
        shotFlagScr = shotFlagObj.GetComponent<Enemy06_shotFlag>();
    }

    //フレーム固定更新
    void FixedUpdate()
    {
        // Nothing advances while gameState is false, including the timer, so a pause holds the
        // interval where it was.
        if (Gamemanager.instance.gameState)
        {
            // timeを増加させる
            time += Time.deltaTime;

            // time is reset at each burst, so a flag raised before the interval has passed waits
            // for it.
            if (time >= enemyBulletTime && Gamemanager.instance.bossPowerUpFlag == false)
            {
                // While the flag is low the timer keeps growing past the interval, so the burst
                // fires on the first fixed step after the flag is raised.
                if (shotFlagScr.enemy06ShotFlag)
                {
                    //shotGun Shot音の再生
                    audioSurce2.PlayOneShot(shotGunClip);
                    // The second clip uses shotGun1Volume as its volume scale, while the first
                    // plays at the source's own volume.
                    audioSurce.PlayOneShot(shotGunClip2, shotGun1Volume);
                    Gamemanager.instance.bossDamageFlag = false;
                    
                    //太陽
                    shotEffectScr.ShotEffe();

                    // パーティクルの発射処理
                    ParticleSystem mashBullet = Instantiate(mashBulletPar);
                    // Instantiate with only the prefab keeps the prefab's position, so the clone
                    // is moved onto the shooter here before Play.
                    mashBullet.transform.position = transform.position;
                    mashBullet.Play();

                    // パーティクルオブジェクトの削除
                    Destroy(mashBullet.gameObject, 2.0f);

                    // Lowering the flag and zeroing time together restart the interval from this
                    // burst.
                    shotFlagScr.enemy06ShotFlag = false;
                    time = 0;
                }
            }
            else if(time >= enemyBulletTime + enemyBulletTimePowerUp && Gamemanager.instance.bossPowerUpFlag == true && shotFlagScr.enemy06ShotFlag)
            {
                //shotGun Shot音の再生
                audioSurce2.PlayOneShot(shotGunClip);
                // This power-up branch is reached only when bossPowerUpFlag is true, since the
                // first test fails then. The wait is enemyBulletTime plus enemyBulletTimePowerUp,
                // so 1.0 and 0.5 allow a burst at most every 1.5 seconds. Its steps match the
                // normal burst.
                audioSurce.PlayOneShot(shotGunClip2, shotGun1Volume);
                Gamemanager.instance.bossDamageFlag = false;

                //太陽
                shotEffectScr.ShotEffe();

                // パーティクルの発射処理
                ParticleSystem mashBullet = Instantiate(mashBulletPar);
                mashBullet.transform.position = transform.position;
                mashBullet.Play();

                // パーティクルオブジェクトの削除
                Destroy(mashBullet.gameObject, 2.0f);

                shotFlagScr.enemy06ShotFlag = false;
                time = 0;
            }
        }
    }

    /// <summary>
    /// Spawns bulletCount bullets in a vertical fan. Bullet a is placed a*yBul below this object,
    /// rotated a*zQ degrees about Z and pushed by direction*transform.right*enemyBulletSpeed. With
    /// a count of 3, yBul 0.5 and zQ 10, the offsets are 0, 0.5 and 1.0 and the angles 0, 10 and 20
    /// degrees. A count of zero or less spawns nothing. The prefab needs a Rigidbody for the push.
    /// </summary>
    private void BulletShot()
    {
        // loop処理のｍ以下だけ繰り返す
        for (var a = 0; a < bulletCount; a++)
        {
            //弾の間隔
            var yB = a * yBul;
            // The push below uses this object's right axis, so every bullet gets the same force
            // whatever its Z rotation.
            var zQ1 = a * zQ;

            // 弾の生成処理
            var bullet = Instantiate(enemyBulletObject,
                new Vector3(transform.position.x, transform.position.y - yB, transform.position.z),
                Quaternion.Euler(0f, 0f, zQ1));
                
            
            // 生成したオブジェクト(bullet)にRigidBodyをGetComponentして登録//

            // 登録したbulletの処理
            var rb = bullet.GetComponent<Rigidbody>();
            // 左に飛んでいく速さを力をAddForceで設定
            rb.AddForce(direction * transform.right * enemyBulletSpeed);
        }
    }
}

/*
 * Fires bullets from this object on a timer with random jitter while the game runs. Before
 * power-up it fires one bullet after enemyBulletTime + bTimeAsobi, where the jitter is drawn from
 * −enemyBulletTimeAsobi to +enemyBulletTimeAsobi. After power-up it fires three stacked, faster
 * bullets after enemyBulletTime + enemyBulletTimePowerUp − bTimeAsobi, with the jitter drawn from
 * 0 to enemyBulletTimeAsobi. Start must find "Enemy_bullet" first.
 */
using UnityEngine;

public class enemy_shot : MonoBehaviour
{
    public GameObject enemyBulletObject;
    public float enemyBulletTime;
    public float enemyBulletSpeed;

    public float enemyBulletTimePowerUp = 0.5f;
    public float enemyBulletSpeedPowerUp = 0.5f;

    [Header("発射タイミングの遊び")]
    public float enemyBulletTimeAsobi;
    /// <summary>
    /// Jitter drawn when a shot fires and applied to the wait before the next one; it starts at 0,
    /// so the first interval is exact.
    /// </summary>
    private float bTimeAsobi;

    private float time;

    //斬撃方向制御
    private int direction = -1;

    //先端のエフェクト
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;

    // Start is called before the first frame update
    void Start()
    {
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();
    }

    void FixedUpdate()
    {
        if (Gamemanager.instance.gameState == true)
        {
            time += Time.deltaTime;
            //ビームを撃つ間隔がレベル1のとき
            if (time >= enemyBulletTime + bTimeAsobi && Gamemanager.instance.bossPowerUpFlag == false)
            {
                //ダメージ回避中ではない
                if (Gamemanager.instance.bossDamageFlag == false)
                {
                    // With enemyBulletTime 1 and enemyBulletTimeAsobi 0.3, the next wait lands
                    // between 0.7 and 1.3 seconds.
                    bTimeAsobi = Random.Range(-enemyBulletTimeAsobi, enemyBulletTimeAsobi);
                    time = 0;
                    shotEffectScr.ShotEffe();
                    GameObject bullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                    Rigidbody rb = bullet.GetComponent<Rigidbody>();
                    rb.AddForce(direction * transform.right * enemyBulletSpeed);
                }
            }
            //ビームを撃つ間隔がレベル2のとき
            if (time >= enemyBulletTime + enemyBulletTimePowerUp - bTimeAsobi && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
            {
                // After power-up, with 1, 0.5 and 0.3 as above, each wait runs between 1.2 and 1.5
                // seconds.
                bTimeAsobi = Random.Range(0.0f, enemyBulletTimeAsobi);
                time = 0;
                shotEffectScr.ShotEffe();
                GameObject upperBullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody upperRb = upperBullet.GetComponent<Rigidbody>();
                upperRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject middleBullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                Rigidbody middleRb = middleBullet.GetComponent<Rigidbody>();
                // The middle and lower bullets are muted, so only the upper bullet's AudioSource
                // keeps its volume.
                middleBullet.GetComponent<AudioSource>().volume = 0.0f;
                middleRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject lowerBullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y - 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody lowerRb = lowerBullet.GetComponent<Rigidbody>();
                lowerBullet.GetComponent<AudioSource>().volume = 0.0f;
                lowerRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
            }
        }
    }
}

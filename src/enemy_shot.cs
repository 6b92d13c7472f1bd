using UnityEngine;

/// <summary>
/// Enemy shooter with a random jitter on the firing interval.
/// </summary>
public class enemy_shot : MonoBehaviour
{
    public GameObject enemyBulletObject;
    public float enemyBulletTime;
    public float enemyBulletSpeed;

    public float enemyBulletTimePowerUp = 0.5f;
    public float enemyBulletSpeedPowerUp = 0.5f;

    [Header("発射タイミングの遊び")]
    public float enemyBulletTimeAsobi;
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
                    bTimeAsobi = Random.Range(-enemyBulletTimeAsobi, enemyBulletTimeAsobi);
                    time = 0;
                    shotEffectScr.ShotEffe();
                    GameObject b = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                    Rigidbody r = b.GetComponent<Rigidbody>();
                    r.AddForce(direction * transform.right * enemyBulletSpeed);
                }
            }
            //ビームを撃つ間隔がレベル2のとき
            if (time >= enemyBulletTime + enemyBulletTimePowerUp - bTimeAsobi && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
            {
                // A pre-power-up jitter can carry over into the first powered-up interval, and a
                // negative one lengthens it.
                bTimeAsobi = Random.Range(0.0f, enemyBulletTimeAsobi);
                time = 0;
                shotEffectScr.ShotEffe();
                GameObject b1 = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody r1 = b1.GetComponent<Rigidbody>();
                r1.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject b2 = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                Rigidbody r2 = b2.GetComponent<Rigidbody>();
                b2.GetComponent<AudioSource>().volume = 0.0f;
                r2.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject b3 = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y - 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody r3 = b3.GetComponent<Rigidbody>();
                b3.GetComponent<AudioSource>().volume = 0.0f;
                r3.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
            }
        }
    }
}

using UnityEngine;

/// <summary>
/// Fires one bullet every enemyBulletTime. After power-up it fires a faster three-bullet volley on
/// a longer interval.
/// </summary>
public class enemy10_shot : MonoBehaviour
{
    public GameObject enemyBulletObject;
    public float enemyBulletTime;
    public float enemyBulletSpeed;

    public float enemyBulletTimePowerUp = 0.5f;
    public float enemyBulletSpeedPowerUp = 0.5f;

    private float time;

    //斬撃方向制御
    private int direction = -1;

    //先端のエフェクト
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;

    private GameObject animObj;
    private Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();

        animObj = GameObject.Find("EnemyAnime");
        anim = animObj.GetComponent<Animator>();
    }

    void FixedUpdate()
    {
        if (Gamemanager.instance.gameState == true)
        {
            // The timer keeps running while the boss is damaged, so the shot fires on the first
            // tick after recovery.
            time += Time.deltaTime;
            //ビームを撃つ間隔がレベル1のとき
            if (time >= enemyBulletTime && Gamemanager.instance.bossPowerUpFlag == false)
            {
                //ダメージ回避中ではない
                if (Gamemanager.instance.bossDamageFlag == false)
                {
                    time = 0;
                    shotEffectScr.ShotEffe();
                    anim.SetBool("burst", true);
                    GameObject b = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                    Rigidbody r = b.GetComponent<Rigidbody>();
                    r.AddForce(direction * transform.right * enemyBulletSpeed);
                }
            }
            //ビームを撃つ間隔がレベル2のとき
            if (time >= enemyBulletTime + enemyBulletTimePowerUp && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
            {
                time = 0;
                shotEffectScr.ShotEffe();
                anim.SetBool("burst", true);
                GameObject b1 = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody r1 = b1.GetComponent<Rigidbody>();
                r1.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject b2 = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                Rigidbody r2 = b2.GetComponent<Rigidbody>();
                // Only the top bullet in the volley keeps its sound.
                b2.GetComponent<AudioSource>().volume = 0.0f;
                r2.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject b3 = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y - 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody r3 = b3.GetComponent<Rigidbody>();
                b3.GetComponent<AudioSource>().volume = 0.0f;
                r3.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
            }

            // The burst animation is only switched off by damage; nothing here clears it after a
            // shot.
            if (Gamemanager.instance.bossDamageFlag == true)
            {
                anim.SetBool("burst", false);
            }
        }
    }
}

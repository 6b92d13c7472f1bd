/*
 * Fires bullets from this object on a timer while the game runs and sets the "burst" animator bool
 * on each shot. The bool is cleared on any step where bossDamageFlag is set. Before power-up it
 * fires one bullet every enemyBulletTime seconds. After power-up it fires three stacked bullets
 * every enemyBulletTime + enemyBulletTimePowerUp at enemyBulletSpeed + enemyBulletSpeedPowerUp.
 * Start must find "Enemy_bullet" and "EnemyAnime" first.
 */
using UnityEngine;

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
            // The timer keeps running while the boss is in its damage window, so a shot can fire
            // on the first step after the flag clears.
            time += Time.deltaTime;
            //ビームを撃つ間隔がレベル1のとき
            if (time >= enemyBulletTime && Gamemanager.instance.bossPowerUpFlag == false)
            {
                //ダメージ回避中ではない
                if (Gamemanager.instance.bossDamageFlag == false)
                {
                    // The timer resets only when a shot actually fires, which lies inside the
                    // damage check.
                    time = 0;
                    shotEffectScr.ShotEffe();
                    anim.SetBool("burst", true);
                    GameObject bullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                    Rigidbody rb = bullet.GetComponent<Rigidbody>();
                    // direction is −1, so bullets travel along the negative of the object's right
                    // axis.
                    rb.AddForce(direction * transform.right * enemyBulletSpeed);
                }
            }
            //ビームを撃つ間隔がレベル2のとき
            if (time >= enemyBulletTime + enemyBulletTimePowerUp && Gamemanager.instance.bossPowerUpFlag == true && Gamemanager.instance.bossDamageFlag == false)
            {
                // With enemyBulletTime 1 and enemyBulletTimePowerUp 0.5 a powered-up volley fires
                // every 1.5 s, with each bullet's force scaled by speed plus 0.5.
                time = 0;
                shotEffectScr.ShotEffe();
                anim.SetBool("burst", true);
                GameObject upperBullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y + 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody upperRb = upperBullet.GetComponent<Rigidbody>();
                upperRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject middleBullet = Instantiate(enemyBulletObject, transform.position, Quaternion.identity);
                Rigidbody middleRb = middleBullet.GetComponent<Rigidbody>();
                // Only the upper bullet's AudioSource keeps its volume, so a volley plays one
                // bullet's sound.
                middleBullet.GetComponent<AudioSource>().volume = 0.0f;
                middleRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                GameObject lowerBullet = Instantiate(enemyBulletObject, new Vector3(transform.position.x, transform.position.y - 1.0f, transform.position.z), Quaternion.identity);
                Rigidbody lowerRb = lowerBullet.GetComponent<Rigidbody>();
                lowerBullet.GetComponent<AudioSource>().volume = 0.0f;
                lowerRb.AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
            }

            if (Gamemanager.instance.bossDamageFlag == true)
            {
                anim.SetBool("burst", false);
            }
        }
    }
}

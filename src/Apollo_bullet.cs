/*
 * Moves a bullet sideways by a fixed amount each physics step, using xSpeed or xSpeed02 depending
 * on the Gamemanager boss power-up flag. It destroys the bullet once it passes either horizontal
 * limit, or after colCount hits from Player-tagged objects. Two child images swap visibility
 * whenever a timer runs out; the timer's period is drawn once in Awake from timeMin to timeMax.
 */
using UnityEngine;

public class Apollo_bullet : MonoBehaviour
{
    public SphereCollider bulletCol;
    int Colcount;
    [SerializeField] private GameObject bulImage01;
    [SerializeField] private GameObject bulImage02;

    [SerializeField] private float timeMin;
    [SerializeField] private float timeMax;
    private float t;
    private float time;
    private bool aniFlag;

    [Header("弾丸速度(通常)")]
    [SerializeField] private float xSpeed;
    [Header("弾丸速度(2nd)")]
    [SerializeField] private float xSpeed02;

    void Awake()
    {
        bulletCol = GetComponent<SphereCollider>();
        // Needs Gamemanager.instance to be ready before this Awake. The collider radius is the
        // current player's entry in player_bullet_size.
        bulletCol.radius = Gamemanager.instance.player_bullet_size[Gamemanager.instance.player_index];
        time = Random.Range(timeMin, timeMax);
    }

    void FixedUpdate()
    {
        //画面外に出たら消滅
        if (transform.position.x >= Gamemanager.instance.bullet_crash_r | transform.position.x <= Gamemanager.instance.bullet_crash_l)
        {
            // Destroy takes effect at the end of the frame, so the movement and image code below
            // still runs for this step.
            Destroy(gameObject);
        }

        //マミコが弾丸で撃つ
        if(!Gamemanager.instance.bossPowerUpFlag)
        {
            // This is not scaled by time, so speed is distance per FixedUpdate. For example,
            // xSpeed 0.1 at a 0.02 s fixed step moves 5 units per second.
            transform.position += new Vector3(xSpeed, 0, 0);
        }
        else if(Gamemanager.instance.bossPowerUpFlag)
        {
            transform.position += new Vector3(xSpeed02, 0, 0);
        }

        // Inside FixedUpdate, Time.deltaTime returns the fixed step. With time 0.25 and 0.02 s
        // steps, the flag flips on the 13th step.
        t += Time.deltaTime;
        if (t > time)
        {
            if (!aniFlag)
            {
                aniFlag = true;
            }
            else if (aniFlag)
            {
                aniFlag = false;
            }
            t = 0;
        }

        //アニメーション
        if (!aniFlag)
        {
            bulImage01.SetActive(false);
            bulImage02.SetActive(true);
        }
        else if (aniFlag)
        {
            bulImage01.SetActive(true);
            bulImage02.SetActive(false);
        }
    }

    //ゲームマネージャの値
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            Colcount += 1;
        }

        // This check runs on every collision, not only Player ones. The bullet is destroyed when
        // its Player hit count equals colCount exactly.
        if (Colcount == Gamemanager.instance.colCount)
        {
            Destroy(gameObject);
        }
    }

}

/*
 * Player bullet that removes itself when it leaves the horizontal bounds in Gamemanager, when its
 * count of Player or Enemy hits reaches Gamemanager.colCount, or when it touches a "vanish"
 * trigger while monacoVanish is set. When bulletVanishMode is on, a bullet that stays slow and
 * left of xPosR for vanishTime seconds loses its collider, blinks its sprite and is then
 * destroyed. The timer t serves the slow-wait phase and the blink phase in turn.
 */
using UnityEngine;

public class P_left_bullet : MonoBehaviour
{

    [SerializeField]
    private SpriteRenderer candySpr;

    [HeaderAttribute("消えるまでの秒数")]
    [SerializeField]
    private float vanishTime;

    [HeaderAttribute("消える条件のｘ側右端")]
    [SerializeField]
    private float xPosR;

    [HeaderAttribute("消える条件の最低速度")]
    [SerializeField]
    private float velo;

    /// <summary>
    /// Before desFlag this holds seconds of continuous slow movement; after it, seconds since the
    /// last blink toggle.
    /// </summary>
    private float t = 0.0f;

    private Rigidbody rb;

    /// <summary>
    /// Once set it is never cleared, so FixedUpdate stays in the blink phase until the object is
    /// destroyed.
    /// </summary>
    private bool desFlag;

    [HeaderAttribute("点滅時間")]
    [SerializeField]
    private float flashTime;

    private bool spriteHidden;

    [HeaderAttribute("消えるまでの点滅カウント")]
    [SerializeField]
    private int desCount;

    private int count;

    public SphereCollider bulletCol;

    int Colcount = 0;

    [SerializeField]
    private Bullet_Col bulletColScr;

    private void Awake()
    {
        bulletCol = GetComponent<SphereCollider>();
        // The radius comes from a per-player table indexed by player_index, so both values must be
        // set before this bullet wakes.
        bulletCol.radius = Gamemanager.instance.player_bullet_size[Gamemanager.instance.player_index];
        rb = gameObject.transform.GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        if(transform.position.x >= Gamemanager.instance.bullet_crash_r || transform.position.x <= Gamemanager.instance.bullet_crash_l){
            Destroy(this.gameObject);
        }

        if (Gamemanager.instance.bulletVanishMode) {

            // Any step that fails a condition resets t, so the bullet must be slow and left of
            // xPosR for vanishTime seconds in a row.
            if (transform.position.x <= xPosR && rb.velocity.magnitude <= velo && !desFlag)
            {
                t += Time.deltaTime;

                if(t > vanishTime)
                {
                    // The collider is turned off first so the blinking bullet can no longer hit
                    // anything.
                    bulletCol.enabled = false;
                    desFlag = true;
                }
            }
            else if (!desFlag)
            {
                t = 0.0f;
            }

            Debug.Log("bullet Velo :" + rb.velocity.magnitude);

            if (desFlag)
            {
                t += Time.deltaTime;
                // t is not reset when desFlag is set, so the first toggle can come on the next
                // step. For example, with flashTime 0.1 and desCount 5, six toggles of about 0.1 s
                // each pass before removal.
                if (t > flashTime)
                {
                    spriteHidden = !spriteHidden;
                    count++;
                    t = 0.0f;
                }

                if (!spriteHidden)
                {
                    candySpr.enabled = true;
                } else
                {
                    candySpr.enabled = false;
                }

                if(desCount < count)
                {
                    Destroy(this.gameObject);
                }
            }
        }
    }

    private void OnCollisionEnter(Collision collision){
        if(collision.gameObject.tag == "Player" || collision.gameObject.tag == "Enemy"){
            Colcount = Colcount + 1;
        }

        // This is an equality test, run on every collision, including those that did not add to
        // the count.
        if(Colcount == Gamemanager.instance.colCount){
            Destroy(this.gameObject);
        }
    }

    //SE後に消去
    private void OnTriggerStay(Collider other){
        // OnTriggerStay runs every physics step during overlap, so the bullet is removed as soon
        // as monacoVanish turns on while it is inside. The effect is spawned before Destroy.
        if(other.gameObject.tag == "vanish" && Gamemanager.instance.monacoVanish){
            bulletColScr.ShotEffe();
            Destroy(this.gameObject);
        }
    }
}

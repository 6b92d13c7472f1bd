/*
 * A pickup item. When a Player-tagged collider enters, it applies the effect chosen by itemFlag to
 * the Gamemanager values, then raises its own itemGetFlag and ItemJunkie's itemDestroyFlag. On the
 * next physics step it hides, tells powParticle to play the power-up effect and destroys itself.
 * Every other item that sees itemDestroyFlag shrinks and is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class itemDestroy : MonoBehaviour
{
    [SerializeField] BoxCollider boxCollider;
    [SerializeField] SpriteRenderer SpriteRenderer1;
    [SerializeField] GameObject ItemObj;
    GameObject enemyObj;
    ItemJunkie itemJunkie;
    GameObject playerObj;
    powParticle powParticle;


    [Header("リロード時間増加量")] [SerializeField] float reloadTime;
    [Header("連打リロード時間増加量")] [SerializeField] float rendaReloadTime;
    [Header("一歩前連射リロード時間増加量")] [SerializeField] float rapidReloadTime;
    [Header("弾速度増加量")] [SerializeField] float bulletSpeed;
    [Header("連射弾速度増加量")] [SerializeField] float rapidSpeed;
    [Header("回復量")] [SerializeField] int recoverLife;
    [Header("アイテム効果(0:なし 1:Reload 2:Bullet 3:Life)")] [SerializeField] int itemFlag;
    public bool itemGetFlag;
    float t;
    [SerializeField] float sTime;
    Transform scale;
    Transform lScale;
    // Start is called before the first frame update
    void Start()
    {
        // Requires an object named Enemy with ItemJunkie and an object named Player_left with
        // powParticle.
        enemyObj = GameObject.Find("Enemy");
        itemJunkie = enemyObj.GetComponent<ItemJunkie>();
        playerObj = GameObject.Find("Player_left");
        powParticle = playerObj.GetComponent<powParticle>();
    }

    void FixedUpdate()
    {
        if (itemGetFlag)
        {
            boxCollider.enabled = false;
            SpriteRenderer1.enabled = false;
            powParticle.powEffeFlag = true;
            Destroy(this.gameObject);
        }
        if (itemJunkie.itemDestroyFlag)
        {
            // Scale drops 0.015 per step, so an item starting at scale 1 is gone after 66 steps.
            // That is about 1.3 seconds at a 50 Hz physics rate, well inside ItemJunkie's
            // three-second window.
            if (!itemGetFlag)
            {
                t += Time.deltaTime;
                boxCollider.enabled = false;
                transform.localScale -= new Vector3(0.015f, 0.015f, 0.015f);
                if (transform.localScale.x <= 0.01)
                {
                    Destroy(this.gameObject);
                }
            }

        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Any other itemFlag, such as 0, gives no effect but still counts as a pickup.
            if (itemFlag == 1)
            {
                // These subtractions can go below zero; ItemJunkie raises them back to 0.01 on its
                // next Update.
                Gamemanager.instance.shot_timer[0] -= reloadTime;
                Gamemanager.instance.shot_timer_buttonRapi -= rendaReloadTime;
                Gamemanager.instance.Rapid_time -= rapidReloadTime;

            }
            else if (itemFlag == 2)
            {
                Gamemanager.instance.player_left_bullet_speed[0] += bulletSpeed;
                Gamemanager.instance.rapid_bullet_speed += rapidSpeed;

            }
            else if (itemFlag == 3)
            {
                Gamemanager.instance.playerLifePoint += recoverLife;
            }
            itemGetFlag = true;
            itemJunkie.itemDestroyFlag = true;
        }
    }
}

/*
 * Keeps the base shot tuning for the player and writes it into the shared Gamemanager singleton at
 * start, and on every frame while junkieFlag is off or the player's life is zero or less, which
 * wipes any item bonuses. Pickups in itemDestroy lower the reload timers, and Update floors each
 * one at 0.01. A pickup raises itemDestroyFlag, which stays up for three seconds while the other
 * items shrink away. Item spawns three prefabs at fixed heights on this object's x and z.
 */
using UnityEngine;

public class ItemJunkie : MonoBehaviour
{

    [SerializeField] GameObject enemyBulletObject1;
    [SerializeField] GameObject enemyBulletObject2;
    [SerializeField] GameObject enemyBulletObject3;
    [SerializeField] [Header("リロード時間")] float reloadTime = 0.81f;
    [SerializeField] [Header("連打リロード時間")] float rendaReloadTime = 0.38f;
    [SerializeField] [Header("一歩前連打リロード時間")] float rapidReloadTime = 0.30f;
    [SerializeField] [Header("弾速度")] float bulletSpeed = 700f;
    [SerializeField] [Header("一歩前連打弾速度")] float rapidBulSpeed = 500f;
    [SerializeField] float yPos1;
    [SerializeField] float yPos2;
    [SerializeField] float yPos3;

    public bool itemDestroyFlag;
    float t;
    // Start is called before the first frame update
    void Start()
    {
        JunkieOnClick();
    }

    // Update is called once per frame
    void Update()
    {
        if (itemDestroyFlag)
        {
            // t only runs while the flag is up and is reset together with it, so each pickup opens
            // a fresh window just over three seconds long.
            t += Time.deltaTime;
            if (t > 3f)
            {
                itemDestroyFlag = false;
                t = 0f;
            }
        }


        if (!Gamemanager.instance.junkieFlag || Gamemanager.instance.playerLifePoint <= 0)
        {
            JunkieOnClick();
        }
        if (Gamemanager.instance.shot_timer[0] <= 0.01f)
        {
            // Example: reloadTime 0.81 after two pickups that each subtract 0.5 becomes -0.19,
            // which is raised back to 0.01 here.
            Gamemanager.instance.shot_timer[0] = 0.01f;
        }
        if (Gamemanager.instance.shot_timer_buttonRapi <= 0.01f)
        {
            Gamemanager.instance.shot_timer_buttonRapi = 0.01f;
        }
        if (Gamemanager.instance.Rapid_time <= 0.01f)
        {
            Gamemanager.instance.Rapid_time = 0.01f;
        }
    }

    public void Item()
    {

        Instantiate(enemyBulletObject1, new Vector3(transform.position.x, yPos1, transform.position.z), Quaternion.identity);
        Instantiate(enemyBulletObject2, new Vector3(transform.position.x, yPos2, transform.position.z), Quaternion.identity);
        Instantiate(enemyBulletObject3, new Vector3(transform.position.x, yPos3, transform.position.z), Quaternion.identity);

    }

    public void JunkieOnClick()
    {
        Gamemanager.instance.shot_timer[0] = reloadTime;
        Gamemanager.instance.shot_timer_buttonRapi = rendaReloadTime;
        Gamemanager.instance.Rapid_time = rapidReloadTime;
        Gamemanager.instance.player_left_bullet_speed[0] = bulletSpeed;
        Gamemanager.instance.rapid_bullet_speed = rapidBulSpeed;
    }
}

/*
 * Fires this boss's bullet on a timer and plays a timed attack and bomb animation. Each step adds
 * to time, but time is held at 0 while the Timer's timerStart is on. A bullet therefore fires only
 * after enemyBulletTime (plus enemyBulletTimePowerUp after power-up) with the timer off, and
 * firing sets timerStart. When timerEnd is also on, the attack animation starts, and the bomb
 * animation follows after bombTime. Smile then resets the timer flags, animations and bTime and
 * sets bombFlag. bombFlag clears again once no Chel_bullet remains.
 */
using UnityEngine;


/// <summary>
/// チェルシーが撃つ弾の設定
/// </summary>
public class enemy05_shot : MonoBehaviour
{
    [SerializeField]
    [Header("チェルシー弾")]
    private GameObject enemyBulletObject;
    [SerializeField]
    [Header("チェルシー弾PowUP")]
    private GameObject enemyBulletObject2nd;
    [SerializeField]
    [Header("発射までの時間")]
    private float enemyBulletTime;
    [SerializeField]
    [Header("発射までの時間2nd")]
    private float enemyBulletTimePowerUp =0.5f;
    [SerializeField]
    [Header("発射スピード")]
    private float enemyBulletSpeed;
    [SerializeField]
    [Header("発射スピード2nd")]
    private float enemyBulletSpeedPowerUp=0.5f;
    private float time;
    public GameObject shotEffectObj;
    public ShotEffect shotEffectScr;
    public GameObject timerObj;
    public Timer timerScr;
    [SerializeField]
    private GameObject enemyAnime;
    [SerializeField]
    private Animator shotAnim;
    [SerializeField]
    [Header("構え→爆発までの時間")]
    private float bombTime;
    /// <summary>
    /// Seconds spent in the attack pose; only Smile resets it.
    /// </summary>
    private float bTime;

    [Header("起爆用フラグ")]
    public  bool bombFlag;

    [Header("スマイル音")]
    [SerializeField]
    private AudioClip smileClip;
    [Header("爆発音")]
    [SerializeField]
    private AudioClip bombClip;
    [Header("爆発音2")]
    [SerializeField]
    private AudioClip bombClip2;
    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce;
    [Header("爆発ピッチ")]
    [SerializeField]
    private float smilePitch;
    [Header("スマイルピッチ")]
    [SerializeField]
    private float bombPitch;

    /// <summary>
    /// The animator, the shot effect and the Timer are found by name, so these objects must exist
    /// and be active at load.
    /// </summary>
    void Start()
    {
        enemyAnime = GameObject.Find("EnemyAnime");
        shotAnim = enemyAnime.GetComponent<Animator>();
        shotEffectObj = GameObject.Find("Enemy_bullet");
        shotEffectScr = shotEffectObj.GetComponent<ShotEffect>();
        timerObj=GameObject.Find("Timer");
        timerScr=timerObj.GetComponent<Timer>();
    }

    private int direction = -1;
    /// <summary>
    /// 敵の撃つ間隔
    /// と弾をスポーンさせる
    /// </summary>
    private void FixedUpdate()
    {
        if (Gamemanager.instance.gameState)
        {
            time += Time.deltaTime;
            // Holding time at 0 here blocks any new bullet until Smile clears timerStart.
            if (timerScr.timerStart)
            {
                time = 0;
                if (timerScr.timerEnd)
                {
                    shotAnim.SetBool("attack", true);

                    bTime += Time.deltaTime;
                    // For example, with bombTime 1.5 the bomb animation turns on 1.5 seconds after
                    // timerEnd first holds during a running timer.
                    if (bTime >= bombTime)
                    {
                        shotAnim.SetBool("bomb", true);
                    }
                }
            }        //弾のGameObject.Findを探して処理を行う

            //弾発射処理(段階的に強化と弾速も加算)
            if (time >= enemyBulletTime && !Gamemanager.instance.bossPowerUpFlag)
            {
                // While the boss is damaged nothing fires but time keeps growing, so a bullet
                // fires on the first step after the damage flag clears.
                if (!Gamemanager.instance.bossDamageFlag)
                {
                    shotEffectScr.ShotEffe();
                    GameObject bullet = Instantiate(enemyBulletObject, this.transform.position, Quaternion.identity);
                    bullet.GetComponent<Rigidbody>().AddForce(direction * transform.right * enemyBulletSpeed);
                    // Starting the timer makes the next step zero time, so the firing cycle
                    // restarts from zero.
                    timerScr.timerStart = true;
                    
                }
            }
            else if (time >= enemyBulletTime +  enemyBulletTimePowerUp && Gamemanager.instance.bossPowerUpFlag && !Gamemanager.instance.bossDamageFlag)
            {
                //2022/0104 移動ストーップフラグ設定中
                
                    shotEffectScr.ShotEffe();
                // The powered shot uses the second prefab and adds the speeds; for example 300 +
                // 0.5 gives a force of 300.5.
                GameObject bullet = Instantiate(enemyBulletObject2nd, this.transform.position, Quaternion.identity);
                    bullet.GetComponent<Rigidbody>().AddForce(direction * transform.right * (enemyBulletSpeed + enemyBulletSpeedPowerUp));
                timerScr.timerStart = true;
            }
        }

        // Searched every step, whether or not the game is running.
        if (GameObject.FindWithTag("Chel_bullet") == null)
        {
            bombFlag = false;
        }
    }
    public void Smile()
    {
        // smilePitch is used for the two bomb clips, and bombPitch for smileClip.
        audioSurce.pitch = smilePitch;
        audioSurce.PlayOneShot(bombClip);
        audioSurce.PlayOneShot(bombClip2);
        bTime = 0;
        shotAnim.SetBool("attack", false);
        shotAnim.SetBool("bomb", false);
        // Clearing both flags lets time grow again toward the next bullet.
        timerScr.timerEnd = false;
        timerScr.timerStart = false;
        bombFlag = true;
    }
    public void SmileClip()
    {
        audioSurce.pitch = bombPitch;
        audioSurce.PlayOneShot(smileClip);
    }

}

/*
 * Plays a bullet's hit sounds and particle effects. On each collision it picks a normal hit, a
 * guard hit or both, based on the other object's tag or name. While the bullet is inside a
 * water-tagged trigger, the normal-hit volume is 0; it returns to full half a second after
 * leaving. An AudioSource volume of 0 is reset to 0.25 shortly after it is found.
 */
using UnityEngine;

public class Bullet_Col : MonoBehaviour
{
    [SerializeField] float normalVol = 1;

    [Header("基本の衝突エフェクト")]
    [SerializeField][Tooltip("発生させるエフェクト(パーティクル)")] private ParticleSystem colEffect;
    [Header("跳弾しないものに当たったときの衝突エフェクト")]
    [SerializeField] private ParticleSystem guardColEffect;

    private AudioSource colAudio;
    [Header("跳弾する反射音")]
    [SerializeField] private AudioClip normalColClip;
    [Header("跳弾しない反射音")]
    [SerializeField] private AudioClip guardColClip;

    [SerializeField] private GameObject chelObj;
    Chel_bullet chelScr;
    junkie_Chel junChel;

    void Awake()
    {
        colAudio = GetComponent<AudioSource>();
    }

    private void Update()
    {
        // This runs every frame while the volume stays 0, so several AudioVolume calls can be
        // queued before the first one fires. All of them write the same value.
        if(colAudio.volume == 0)
        {
            Invoke("AudioVolume", 0.1f);
        }
    }

    //地面に入ったら衝突音の小
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "water")
        {
            normalVol = 0f;
        }
    }

    //地面から出たら再生
    private void OnTriggerExit(Collider other)
    {
        if(other.gameObject.tag == "water")
        {
            // Re-entering water within the 0.5 s does not cancel this pending call, which still
            // sets the volume back to 1.
            Invoke("ColVolume", 0.5f);
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        // Apollo_bullet01(Clone) and Mona_bullet also match the guard test below, so they get both
        // the normal and the guard sound and effect. Chel_bullet gets the normal one here, and the
        // guard one only while it is not stopped.
        if (collision.gameObject.tag == "Bullet" || collision.gameObject.tag == "UpWall" || collision.gameObject.tag == "DownWall" || 
            collision.gameObject.tag == "Chel_bullet" || collision.gameObject.name == "Apollo_bullet01(Clone)" || collision.gameObject.tag == "Mona_bullet")
        {
            colAudio.PlayOneShot(normalColClip, normalVol); //アタリ音
            ShotEffe();
        }

        //跳弾しない対象が触れた場合当たり判定なしのエフェクト
        if (collision.gameObject.name == "bullet_Col" || collision.gameObject.name == "Apollo_bullet01(Clone)" || 
            collision.gameObject.tag == "Mona_bullet" || collision.gameObject.tag == "sabBullet")
        {
            // The raised pitch is restored right after the call, so later sounds from this source
            // use the previous pitch.
            var pitch = colAudio.pitch; //初期値の保持
            colAudio.pitch = 1.1f;
            colAudio.PlayOneShot(guardColClip, 0.6f); //アタリ音

            colAudio.pitch = pitch; //値の戻し

            GuardEffe();
        }
        else if(collision.gameObject.tag == "Chel_bullet")
        {
            // An object tagged Chel_bullet is expected to carry either Chel_bullet or junkie_Chel.
            // The second lookup's result is used without a null check.
            chelScr = collision.gameObject.GetComponent<Chel_bullet>();
            if (chelScr != null)
            {
                if (!chelScr.stopFlag)
                {
                    var pitch = colAudio.pitch; //初期値の保持
                    colAudio.pitch = 1.1f;
                    colAudio.PlayOneShot(guardColClip, 0.6f); //アタリ音

                    colAudio.pitch = pitch; //値の戻し

                    GuardEffe();
                }
            }
            else
            {
                junChel = collision.gameObject.GetComponent<junkie_Chel>();
                if(!junChel.stopFlag)
                {
                    var pitch = colAudio.pitch; //初期値の保持
                    colAudio.pitch = 1.1f;
                    colAudio.PlayOneShot(guardColClip, 0.6f); //アタリ音

                    colAudio.pitch = pitch; //値の戻し

                    GuardEffe();
                }
            }
        }

        //敵に当たった場合エフェクトの表示
        if(collision.gameObject.tag == "Enemy" && !Gamemanager.instance.bossDamageFlag)
        {
            // No enemy-hit effect is spawned while Gamemanager.bossDamageFlag is set.
            ShotEffe();
        }
    }

    //当たり判定のエフェクト
    public void ShotEffe()
    {
        // The effect is spawned unparented at the bullet's position, so it stays where the hit
        // happened. It is destroyed after Gamemanager.colTime seconds.
        var col = Instantiate(colEffect);

        col.transform.position = transform.position;
        col.Play();
        Destroy(col.gameObject, Gamemanager.instance.colTime);
    }

    //アタリ判定無効のエフェクト
    public void GuardEffe()
    {
        var col = Instantiate(guardColEffect);

        col.transform.position = transform.position;
        col.Play();
        Destroy(col.gameObject, Gamemanager.instance.colTime);
    }

    public void AudioVolume()
    {
        colAudio.volume = 0.25f;
    }

    //アタリ音の音量変更
    public void ColVolume()
    {
        normalVol = 1;
    }
}

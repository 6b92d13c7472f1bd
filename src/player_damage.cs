/*
 * Handles hits on the player: collisions with three bullet tags call Damage, which either blocks
 * the hit or costs a life. A block happens while Gamemanager.colMove is on and only plays a sound
 * and a particle burst. A real hit plays animation, glow, camera shake, sound and slow motion. It
 * then lowers playerLifePoint and sets playerDamageFlag, which stops further damage until
 * DelayMethod clears it after player_D_time. player_left_shot also reads that flag to hold back
 * firing.
 */
using UnityEngine;

public class player_damage : MonoBehaviour
{
    //プレイヤーのダメージを管理するスクリプト
    [SerializeField] public Slow slowEffect;
    public GameObject playerAnimObj;
    public PlayerAnim playerAnimScr;
    public GameObject damageEffectObj;
    public DamageEffect damageEffectScr;
    private AudioSource damageAudio;
    [SerializeField] private AudioClip damageClip;
    [Header("ブロッキング時の音")]
    [SerializeField] private AudioClip blockClip;
    [Header("ブロッキングの衝突エフェクト")]
    [SerializeField] private ParticleSystem blockColEffect;
    //カメラのぶれ管理スクリプト
    [SerializeField] public Shake damageCameraShake;
    [SerializeField] public float shakeTime;
    [SerializeField] public float shakeSpeed;
    void Start()
    {
        damageAudio = GetComponent<AudioSource>();
        // GameObject.Find returns null when no object has that name, and the GetComponent call
        // after it then throws.
        playerAnimObj = GameObject.Find("PlayerAnim");
        playerAnimScr = playerAnimObj.GetComponent<PlayerAnim>();
        damageEffectObj = GameObject.Find("Player_left");
        damageEffectScr = damageEffectObj.GetComponent<DamageEffect>();
    }

    //敵のタグを持つオブジェクトに当たった時に下のメソッドを呼ぶ
    public void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.tag == "Bullet")
        {
            Damage();
        }
        if(collision.gameObject.tag == "Mona_bullet")
        {
            Damage();
        }
        if(collision.gameObject.tag == "sabBullet")
        {
            Damage();
        }
    }

    public void Damage(){
        //プレイヤーのダメージフラグがオフ かつ　ボスのライフが0ではないとき
        if(!Gamemanager.instance.playerDamageFlag && Gamemanager.instance.bossLife>0)
        {
            //連射時にブロッキングし、威力を下げられる
            if(Gamemanager.instance.colMove)
            {
                damageAudio.PlayOneShot(blockClip, 0.5f);
                //ブロッキングの衝突エフェクトのメソッド
                BlockEffe();
            }
            else{
                //プレイヤーのダメージ時のアニメーション
                playerAnimScr.PlayerAnimDamage();
                //プレイヤーのダメージ時の発光用エフェクトのメソッド
                damageEffectScr.DamageEffe();
                //プレイヤーのダメージ時の画面がぶれる
                damageCameraShake.CameraShake(shakeTime, shakeSpeed);
                //プレイヤーのダメージ時の音
                damageAudio.PlayOneShot(damageClip);

                //ライフポイントを1つ減らす
                Gamemanager.instance.playerLifePoint--;
                //プレイヤーのダメージフラグをon
                Gamemanager.instance.playerDamageFlag = true;
                //プレイヤーのダメージ時のスロー
                slowEffect.SlowEffect();
                //ブロッキングのフラグをoff
                Gamemanager.instance.colMove = false;
                //下のメソッドを、設定した秒後に呼び出す
                Invoke("DelayMethod",Gamemanager.instance.player_D_time);
            }
        }
    }

    private void DelayMethod(){
        //プレイヤーのダメージフラグをoff
        Gamemanager.instance.playerDamageFlag = false;
    }

    //ブロッキングの衝突エフェクトのメソッド
    private void BlockEffe(){
        // Each block spawns its own particle copy, which is removed after Gamemanager.colTime
        // seconds.
        ParticleSystem l_ImpactEffect = Instantiate(blockColEffect);
        l_ImpactEffect.transform.position = transform.position;
        l_ImpactEffect.Play();
        //gamemanagerにて設定した秒後に消す
        Destroy(l_ImpactEffect.gameObject,Gamemanager.instance.colTime);
    }
    
}

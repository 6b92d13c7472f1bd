/*
 * Stores attack and movement flags that other scripts read; each flag is raised or lowered by a
 * public method with no arguments, a form that suits animation events. It also plays the thrust
 * and power-up sounds and effects. FixedUpdate copies thrustColFlag onto the thrust BoxCollider on
 * every physics step, so the collider follows ThrustColFlag and ThrustFlagReset with up to one
 * step of delay. The power-up methods change the shared AudioSource pitch, and ShootReset sets it
 * back to the normal value.
 */
using DG.Tweening;
using UnityEngine;

/*アニメーションから使う時間攻撃の逐次フラグ管理を行うスクリプト
 攻撃計３種類と動作計３種類 計６種類*/
public class sabAnimFlag : MonoBehaviour
{
    public bool shootFlag;                   //射撃フラグ
    public bool verticalFlag;                //縦方向の攻撃フラグ
    public bool horizonFlag;                 //横方向の攻撃フラグ
    public bool thrustFlag;                  //突きのアニメーション再生フラグ
    public bool allAttackResetFlag;          //３種類の攻撃をリセットするフラグ
    public bool thrustColFlag;               //突きフラグ、コライダー付与判定
    /// <summary>
    /// Raised by VerticalShot and cleared only in VerticalFlagReset, together with verticalFlag.
    /// </summary>
    public bool verticalShotFlag;            //縦の攻撃判定（１frameのみ用）

    [Header("刀")]
    [SerializeField] private GameObject sabBullet;

    [Header("突き")]
    [SerializeField] private BoxCollider thrustCol;

    [Header("powerUp1音")]
    [SerializeField] private AudioClip powUp1Clip;
    [Header("powerUp2音")]
    [SerializeField] private AudioClip powUp2Clip;
    [Header("powerUp1 Pitch値")]
    [SerializeField] private float powPitch;
    [Header("powerUp2 Pitch値")]
    [SerializeField] private float powPitch2;
    [Header("通常時のPitch値")]
    [SerializeField] private float pitch;
    [Header("突き音")]
    [SerializeField] private AudioClip thrustClip;
    [Header("音源")]
    [SerializeField] private AudioSource audioSurce;

    [Header("powerUp1エフェクト")]
    [SerializeField] private ParticleSystem powUp1Particle;

    [Header("powerUp2エフェクト")]
    [SerializeField] private ParticleSystem powUp2Particle;

    /// <summary>
    /// enabled is written on every step, not only when the flag changes, so any other change to
    /// thrustCol is overridden at the next physics step.
    /// </summary>
    public void FixedUpdate()
    {
        //突きのフラグをコライダーに渡して切り替え
        if (!thrustColFlag)
        {
            thrustCol.enabled = false;
        }
        else
        {
            thrustCol.enabled = true;
        }
    }

    //射撃用のフラグ切り替え
    public void Shoot()
    {
        shootFlag = true;
    }

    //射撃用フラグのリセット
    public void ShootReset()
    {
        shootFlag = false;
        // Pitch belongs to the source, so a pitch set by a power-up also applies to every clip
        // played here, the thrust sound included, until this runs.
        audioSurce.pitch = pitch;   //shootした時点で通常時のPitch値に戻す
    }

    //縦の攻撃用フラグの切り替え
    public void VerticalFlag()
    {
        verticalFlag = true;
    }

    //縦の攻撃の判定（１fのみ）
    public void VerticalShot()
    {
        verticalShotFlag = true;
    }

    //縦の攻撃用フラグのリセット
    public void VerticalFlagReset()
    {
        verticalFlag = false;
        verticalShotFlag = false;
    }

    //横の攻撃用フラグの切り替え
    public void HorizonFlag()
    {
        horizonFlag = true;
    }

    //横の攻撃用フラグのリセット
    public void HorizonFlagReset()
    {
        horizonFlag = false;
    }

    //突きアニメーション再生用フラグの切り替え
    public void ThrustFlag()
    {
        thrustFlag = true;
    }

    //突きコライダー付与判定用フラグの切り替え
    public void ThrustColFlag()
    {
        thrustColFlag = true;
        // The sound plays at once, while the collider only turns on at the next FixedUpdate.
        audioSurce.PlayOneShot(thrustClip, 0.4f);
    }

    //突き用フラグのリセット
    public void ThrustFlagReset()
    {
        thrustFlag = false;
        thrustColFlag = false;
    }

    //すべてのフラグリセット
    public void AttackFlagReset()
    {
        allAttackResetFlag = true;
    }

    //すべてのフラグリセット判定を外す
    public void AttackFlagResetReset()
    {
        allAttackResetFlag = false;
    }

    //PowerUP1の音とパーティクル再生
    public void PowerUpClip1()
    {
        audioSurce.pitch = powPitch;
        audioSurce.PlayOneShot(powUp1Clip);
        // Each call spawns a new particle copy at this object's position and destroys it after
        // Gamemanager.colTime seconds, so calls that overlap leave overlapping effects.
        ParticleSystem effectPow1 = Instantiate(powUp1Particle);
        effectPow1.transform.position = transform.position;
        effectPow1.Play();
        Destroy(effectPow1.gameObject, Gamemanager.instance.colTime);
    }

    //PowerUP2の音とパーティクル再生
    public void PowerUpClip2()
    {
        // Same as PowerUpClip1, but with the second pitch, clip and particle.
        audioSurce.pitch = powPitch2;
        audioSurce.PlayOneShot(powUp2Clip);
        ParticleSystem effectPow2 = Instantiate(powUp2Particle);
        effectPow2.transform.position = transform.position;
        effectPow2.Play();
        Destroy(effectPow2.gameObject, Gamemanager.instance.colTime);
    }
}

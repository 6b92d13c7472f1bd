/*
 * Wraps one particle system so other code can start and stop the charge effect through these two
 * calls.
 */
using UnityEngine;

public class ChargeEffect : MonoBehaviour
{
    [SerializeField][Tooltip("発生させるチャージエフェクト(パーティクル)")] private ParticleSystem chargeEffect;

    ///<summary>
    ///チャージ中のエフェクト
    ///</summary>
    public void ChargeEffe()
    {
        chargeEffect.Play();
    }

    ///<summary>
    ///チャージ中のエフェクトを止める
    ///</summary>
    public void ChargeEffeStop()
    {
        chargeEffect.Stop();
    }
}

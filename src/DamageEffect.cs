/*
 * Spawns the damage particle half a unit below this object and effePosZ units toward -z, then
 * destroys the copy after 1.5 seconds.
 */
using UnityEngine;

public class DamageEffect : MonoBehaviour
{
    [SerializeField,Tooltip("発生させるエフェクト(パーティクル)")]
    private ParticleSystem damageEffect;

    [SerializeField, Header("発生させるエフェクトのZ位置")]
    private float effePosZ;

    public void DamageEffe()
    {
        //パーティクル
        var eff = Instantiate(damageEffect, new Vector3(transform.position.x, transform.position.y - 0.5f, transform.position.z - effePosZ), Quaternion.identity);

        eff.Play();

        Destroy(eff.gameObject, 1.5f);
    }
}

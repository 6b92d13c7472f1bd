/*
 * Spawns a copy of the shotEffect particle system at this object's position, plays it, and
 * destroys it one second later.
 */
using UnityEngine;

public class ShotEffect : MonoBehaviour
{

    [SerializeField]
    [Tooltip("発生させるショットエフェクト(パーティクル)")]
    ParticleSystem shotEffect;

    public void ShotEffe()
    {
        var effect = Instantiate(shotEffect);
        effect.transform.position = transform.position;
        effect.Play();
        Destroy(effect.gameObject, 1.0f);
    }
}

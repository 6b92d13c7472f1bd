/*
 * Spawns a clone of the damageEffect particle prefab at this object's position, plays it, and
 * destroys the clone's GameObject 1.5 seconds later; the Enemy09 variant shifts the spawn point
 * left.
 */
using UnityEngine;

public class EneDamageEffect : MonoBehaviour{
      [SerializeField,Tooltip("発生させるエフェクト(パーティクル)")] private ParticleSystem damageEffect;
    public void EnemyDamageEffe()
    {
        ParticleSystem effect = Instantiate(damageEffect, new Vector3(transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
        

        effect.Play();
        Destroy(effect.gameObject, 1.5f);
    }
     public void Enemy09DamageEffe()
    {
        // Same as EnemyDamageEffe except x is offset by -0.6, e.g. an object at x=2 spawns the
        // effect at x=1.4.
        ParticleSystem effect = Instantiate(damageEffect, new Vector3(transform.position.x - 0.6f, transform.position.y, transform.position.z), Quaternion.identity);
        

        effect.Play();
        Destroy(effect.gameObject, 1.5f);
    }
}

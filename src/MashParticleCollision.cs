/*
 * Handles particle hits by tag: Player objects take damage through player_damage, Enemy objects
 * through enemy06_damage, and Bullet objects have their Rigidbody velocity multiplied by gRate.
 */
using UnityEngine;

public class MashParticleCollision : MonoBehaviour
{

    [SerializeField, Header("衝突した弾に一瞬だけ重くする比率")]
    private float gRate = 1f;
    
    public void OnParticleCollision(GameObject other)
    {
        
            //プレイヤーに衝突時、プレイヤーのHPが減る
            if (other.gameObject.tag == "Player")
            {
                other.GetComponent<player_damage>().Damage();
            }

            if (other.gameObject.tag == "Enemy")
            {
                other.GetComponent<enemy06_damage>().EnemyDamage();
            }

            if (other.gameObject.tag == "Bullet")
            {
                // With the default gRate of 1 the velocity is unchanged; 0.5 would halve it on
                // each particle contact.
                other.GetComponent<Rigidbody>().velocity *= gRate;
            }
        
    }
}

/*
 * Routes particle hits: a Player-tagged target gets player_damage.Damage, an Enemy-tagged one gets
 * enemy_damage.EnemyDamage, and other tags are ignored.
 */
using UnityEngine;

public class ParticleCollision : MonoBehaviour{
    
    //ParticleSystemの設定のCollisionSystemにsendCollisionMessagesにチェックを入れる。
    public void OnParticleCollision(GameObject other){

      if (other.gameObject.tag == "Player"){
          other.GetComponent<player_damage>().Damage();
      }

    if (other.gameObject.tag == "Enemy"){
        other.GetComponent<enemy_damage>().EnemyDamage();
    }
}
}

using UnityEngine;

public class ParticleCollision : MonoBehaviour{
    
    //ParticleSystemの設定のCollisionSystemにsendCollisionMessagesにチェックを入れる。
    public void OnParticleCollision(GameObject other){

      // Only objects tagged Player or Enemy react. Any other object the particles touch is
      // ignored.
      if (other.gameObject.tag == "Player"){
          player_damage player_damageScript = other.GetComponent<player_damage>();
          player_damageScript.Damage();
      }

    if (other.gameObject.tag == "Enemy"){
        enemy_damage enemyDa = other.GetComponent<enemy_damage>();
        enemyDa.EnemyDamage();
    }
}
}

/*
 * Spawns a copy of a particle effect at this object's position on collision, unless the other
 * object is named as a Rita bullet clone. The copy is destroyed after Gamemanager.colTime seconds.
 * ShotEffe can also be called directly.
 */
using UnityEngine;

public class Rita_Col : MonoBehaviour
{

    [SerializeField]
    [TooltipAttribute("発生させるエフェクト(パーティクル)")]
    private ParticleSystem colEffect;

    private void OnCollisionEnter(Collision collision){
        //弾丸同士だったら除く
        if(collision.gameObject.name != "Rita_bullet(Clone)")
        {
            ShotEffe();
        }
        
    }

    public void ShotEffe(){
        var effect = Instantiate(colEffect);
        effect.transform.position = transform.position;
        effect.Play();
        Destroy(effect.gameObject, Gamemanager.instance.colTime);
    }
}

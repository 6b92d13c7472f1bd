/*
 * Spawns a copy of eneColEffect at this object's position whenever it collides with an
 * Enemy-tagged object, and destroys the copy after Gamemanager.eneColTime seconds.
 */
using UnityEngine;

public class Bullet_EneCol : MonoBehaviour
{
    [SerializeField][Tooltip("発生させるエフェクト(パーティクル)")] private ParticleSystem eneColEffect;

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Enemy")
        {
            EneColEffe();
        }
    }

    public void EneColEffe()
    {
        var col = Instantiate(eneColEffect);

        col.transform.position = transform.position;
        col.Play();
        Destroy(col.gameObject, Gamemanager.instance.eneColTime);
    }
}

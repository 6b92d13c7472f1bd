/*
 * Destroys the object in bulObj when this collider touches an Enemy-tagged object, but only once
 * bulScr.moveFlag shows the bullet is on its return leg.
 */
using UnityEngine;

public class sabBullCol : MonoBehaviour
{
    [SerializeField] GameObject bulObj;
    [SerializeField] sabBullet bulScr;

    //当たったらこのゲームオブジェクトを消す
    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Enemy" && bulScr.moveFlag)
        {
            Destroy(bulObj);
        }
    }
}

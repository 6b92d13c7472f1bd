/*
 * Sets the public transColFlag when a Bullet-tagged collider enters this trigger; nothing here
 * clears it, so it stays true once set. Start also caches the Animator on EnemyAnime.
 */
using UnityEngine;

public class transCollider : MonoBehaviour
{
    public bool transColFlag;
    GameObject objColor;
    Animator damageAnim;
    void Start()
    {
        objColor = GameObject.Find("EnemyAnime");
        damageAnim = objColor.GetComponent<Animator>();
    }

    void FixedUpdate()
    {
        
    }
    public void OnTriggerEnter(Collider other)
    {

        if(other.CompareTag("Bullet"))
        {
            transColFlag = true;
        }
                
    }
}

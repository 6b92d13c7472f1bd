/*
 * While a collider named "EnemyCol" stays in this trigger, the warp particle object is shown and
 * mObj is destroyed 0.3 seconds later.
 */
using UnityEngine;

public class marshmallowDes : MonoBehaviour
{
    [SerializeField]
    private GameObject warpPar;
    [SerializeField]
    private GameObject mObj;


    void Update()
    {
        
    }

    private void OnTriggerStay(Collider other)
    {
        if(other.gameObject.name == "EnemyCol")
        {
            warpPar.SetActive(true);
            Destroy(mObj.gameObject, 0.3f);
        }
        Debug.Log(other.gameObject.name);
    }
}

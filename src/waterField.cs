/*
 * Scatters n water objects at startup. Each gets a random position with x in -1 to 4 and y in -3.5
 * to 4, plus a uniform random scale between min and max.
 */
using UnityEngine;

public class waterField : MonoBehaviour
{
  public GameObject waterObj;
[SerializeField,Header("ランダム値の最小値")] float min;
[SerializeField,Header("ランダム値の最大値")] float max;
[SerializeField,Header("WaterFieldの数")] int n;
public bool waterOn;


void Awake()
{
    // Awake runs this once when the object loads; an n of zero or less spawns nothing.
    WaterFieldOn();
}

void Start()
{
    
}

    void FixedUpdate()
    {
    }

    void WaterFieldOn()
    {
        for(int i=0; i <n;i++)
        {
          // Float Random.Range can return either end, so a scale of exactly max is possible.
          float mizuscale =UnityEngine.Random.Range(min,max);
          float mizux =UnityEngine.Random.Range(-1f,4f);
          float mizuy =UnityEngine.Random.Range(-3.5f,4f);
         
          GameObject mizu =Instantiate(waterObj, new Vector3(mizux,mizuy,0), Quaternion.identity);
          mizu.transform.localScale = new Vector3(mizuscale,mizuscale,mizuscale);
          mizu.GetComponent<SphereCollider>();
        
        }
    }
}

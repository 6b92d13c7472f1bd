/*
 * Keeps a spinning bullet hidden between enemy08_shot's parFlag and its attackFlag. parFlag hides
 * the sprite, collider and particle; attackFlag shows them again. While shown, it rotates about z.
 * posFlag remembers the latest of the two signals across steps.
 */
using UnityEngine;

public class monaBullet2 : MonoBehaviour
{
     [SerializeField] private GameObject particle;
    private GameObject parFlagObj;
    private enemy08_shot parFlagScr;
    private float t;
    Collider col;
    [SerializeField] GameObject sprObj;
        SpriteRenderer spriteRenderer;
    [SerializeField,Header("回転速度")] float rotate;
    bool posFlag;

    [SerializeField,Header("元の位置に戻る左のPosition")] float leftPos;
    [SerializeField] float speed;
    Vector3 pos;
    [SerializeField] Vector3 firstPos ;

    void Awake()
    {
        parFlagObj = GameObject.Find("Enemy_bullet");
        parFlagScr = parFlagObj.GetComponent<enemy08_shot>();
        // The collider is fetched as a BoxCollider, so the object needs one for col to be set.
        col = GetComponent<BoxCollider>();
        spriteRenderer = sprObj.GetComponent<SpriteRenderer>();
    }
    void Start()
    {
        firstPos = this.transform.position;
    }
 
    void FixedUpdate()
    {
      if(parFlagScr.parFlag)
      {
        posFlag = true;
      }
      // attackFlag is checked second, so when both flags are set in the same step the bullet ends
      // up shown.
      if(parFlagScr.attackFlag)
      {
        posFlag = false;
      }

      if(posFlag)
      {
        spriteRenderer.enabled = false;
        col.enabled = false;
        particle.SetActive(false);
      }else
      {
        spriteRenderer.enabled = true;
        col.enabled = true;
        particle.SetActive(true);
        // Scaling by deltaTime makes rotate degrees per second, e.g. rotate 180 turns half a
        // circle each second.
        gameObject.transform.Rotate(new Vector3(0, 0,this.rotate) * UnityEngine.Time.deltaTime);
      }
    }
    public void OnCollisionExit(Collision collider)
    {
       
    }
}

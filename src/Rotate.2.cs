/*
 * Rocks an object about z: every frame it turns by rotation degrees one way, and every time
 * seconds it flips direction. In Start, if worldEndFlag2 is set and the object is tagged UI, it
 * swaps in changeSprite, scales by wide, and overrides rotation to 0.2 and time to 1.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
    [SerializeField]
    private float wide = 1.5f;
    [SerializeField]
    private float time;
    [SerializeField]
    private float rotation;

    private SpriteRenderer sprite;

    [SerializeField]
    private Sprite changeSprite;

    private float t;

    private bool rotateFlag;
    // Start is called before the first frame update
    void Start()
    {
        if (Gamemanager.instance.worldEndFlag2 && this.gameObject.CompareTag("UI")) {
            sprite = this.gameObject.GetComponent<SpriteRenderer>();
            sprite.sprite = changeSprite;
            this.gameObject.transform.localScale = new Vector3(transform.localScale.x * this.wide, transform.localScale.y * this.wide, transform.localScale.z * this.wide);
            this.rotation = 0.2f;
            this.time = 1.0f;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Once t passes time, direction flips and t restarts, so each swing lasts just over time
        // seconds.
        if (t > this.time) {
            if (rotateFlag == false) {
                rotateFlag = true;
            } else if (rotateFlag == true){
                rotateFlag = false;
            }
            t = 0;
        }

        if (rotateFlag == false) {
            // The step is per frame, so the swing angle depends on frame rate; at 60 fps, 0.2 over
            // 1 s is about 12 degrees each way.
            transform.Rotate(0f, 0f, rotation);
        } else if (rotateFlag == true){
            transform.Rotate(0f, 0f, -rotation);
        }

        t += Time.deltaTime;
    }
}

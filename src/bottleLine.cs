/*
 * Ping-pongs the sprite colour between two fixed colours by stepping t up or down by time on each
 * physics step.
 */
using UnityEngine;

public class bottleLine : MonoBehaviour
{
    [SerializeField] SpriteRenderer SpriteRenderer;
    Color32 color = new Color32(247, 255, 76, 255);
    Color32 color2 = new Color32(255, 76, 192, 255);
    [SerializeField] float time = 0.01f;
    bool colorFlag;
    float t;

    // Start is called before the first frame update
    void Start()
    {

    }

    void FixedUpdate()
    {

        SpriteRenderer.color = Color.Lerp(color, color2, t);

        // t can pass 1 or 0 by one step before turning back, and Color.Lerp clamps it; at time
        // 0.01 each sweep takes 100 steps.
        if (t >= 1)
        {
            colorFlag = true;
        }
        else if (t <= 0)
        {
            colorFlag = false;
        }

        if (!colorFlag)
        {
            t += time;
        }
        else
        {

            t -= time;
        }

    }
}

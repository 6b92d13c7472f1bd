/*
 * Letterboxes or pillarboxes targetCamera every frame, in Edit Mode too, so its viewport keeps the
 * aspectVec ratio centred in the window.
 */
using UnityEngine;

[ExecuteAlways] // Edit Modeでの動作を有効にする属性を付与する
public class AspectKeep : MonoBehaviour
{
    [SerializeField] private Camera targetCamera;
    [SerializeField] private Vector2 aspectVec;

    private void Update()
    {
        float windowAspect = (float)Screen.width / (float)Screen.height;
        float scaleHeight = aspectVec.x / aspectVec.y / windowAspect;

        // カメラのRect設定
        Rect rect = new Rect(0, 0, 1, 1);

        // For a 16:9 target in a 4:3 window, scaleHeight is 1.33, giving height 0.75 at y 0.125. A
        // wider window instead gives a width below 1.
        if (scaleHeight < 1f)
        {
            rect.width = scaleHeight;
            rect.x = (0.5f - rect.width * 0.5f);
        }
        else
        {
            rect.height = 1 / scaleHeight;
            rect.y = (0.5f - rect.height * 0.5f);
        }

        targetCamera.rect = rect;
    }
}

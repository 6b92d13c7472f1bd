/*
 * FlashColor sets the Image to rColor, gColor and bColor scaled from 0–255 to 0–1, and Update
 * fades it toward transparent each frame.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class flashColor : MonoBehaviour
{
    public float rColor = 255;
    public float gColor = 255;
    public float bColor = 255;

    public int flashTime = 3;

    private Image img;

    private void Start()
    {
        img = GetComponent<Image>();
    }

    public void Update()
    {
        // Covers deltaTime × flashTime of the remaining distance each frame: with flashTime 3 and
        // 0.02 s frames, that is 6% per frame.
        img.color = Color.Lerp(img.color, Color.clear, Time.deltaTime * flashTime);//徐々に色を消す
    }

    public void FlashColor()
    {
        img.color = new Color(rColor / 255, gColor / 255, bColor / 255);
    }

    public void ClearFlashColor()
    {
        rColor = 255f;
        gColor = 255f;
        bColor = 255f;
        img.color = new Color(rColor / 255, gColor / 255, bColor / 255);
    }


}

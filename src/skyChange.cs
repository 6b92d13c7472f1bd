/*
 * Once Gamemanager.instance.bossPowerUpFlag is set, eases the sprite on each frame from white
 * toward the color built from the four byte fields. Each Lerp by deltaTime * changeSpeed closes
 * that fraction of the remaining gap, about 1/60 per frame at 60 fps with a speed of 1.
 */
using UnityEngine;

public class skyChange : MonoBehaviour
{   //ボス戦移行時の背景色へ変更

    #region 初期色

    public byte rColor = 255;
    public byte gColor = 255;
    public byte bColor = 255;
    public byte aColor = 255;

    #endregion

    public int changeSpeed = 1;

    private SpriteRenderer img;

    void Start()
    {
        img = GetComponent<SpriteRenderer>();
        img.color = Color.white;
    }

    public void Update()
    {
        if (Gamemanager.instance.bossPowerUpFlag)
        {
            //色変更
            img.color = Color.Lerp(img.color, new Color32(rColor, gColor, bColor, aColor), Time.deltaTime * changeSpeed);
        }
    }
}

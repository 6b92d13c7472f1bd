/*
 * Lets UI buttons step through screen resolutions. Gamemanager.dSize indexes the width and height
 * arrays, and the buttons move it within 0 to 8 and reapply it. The two labels show the current
 * pair every frame.
 */
using UnityEngine;
using TMPro;

public class aspectChange : MonoBehaviour
{
    [SerializeField] public int[] width;
    [SerializeField] public int[] height;

    [SerializeField] private TextMeshProUGUI wText;
    [SerializeField] private TextMeshProUGUI hText;

    void Start()
    {
        //初めの段階で設定したディスプレイになっているように
        Screen.SetResolution(width[Gamemanager.instance.dSize], height[Gamemanager.instance.dSize],Screen.fullScreen);
    }

    void Update()
    {
        //テキストの値を変更し続ける
        wText.text = width[Gamemanager.instance.dSize].ToString();
        hText.text = height[Gamemanager.instance.dSize].ToString();
    }

    /// <summary>
    /// 画面UIのアップボタン
    /// </summary>
    public void OnDisplayChangeUp()
    {
        // dSize is capped at 8, so both arrays need at least 9 entries. At 8 the button simply
        // reapplies the current resolution.
        if (Gamemanager.instance.dSize < 8)
        {
            Gamemanager.instance.dSize += 1;
        }

        //ディスプレイの数値変更
        Screen.SetResolution(width[Gamemanager.instance.dSize], height[Gamemanager.instance.dSize], Screen.fullScreen);
    }

    /// <summary>
    /// 画面UIのダウンボタン
    /// </summary>
    public void OnDisplayChangeDown()
    {
        if (Gamemanager.instance.dSize > 0)
        {
            Gamemanager.instance.dSize -= 1;
        }

        Screen.SetResolution(width[Gamemanager.instance.dSize], height[Gamemanager.instance.dSize], Screen.fullScreen);
    }

    public float targetAspect = 16f / 9f;//アスペクト比調整
}

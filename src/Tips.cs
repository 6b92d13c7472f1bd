/*
 * Cycles through a list of tip texts every time seconds, showing them only when the Gamemanager
 * language matches this component's language.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Tips : MonoBehaviour
{
    [Header("切り替わり秒数（10以上で遷移無効）")]
    [SerializeField] private float time = 5;
    [Header("対応言語（0:JPN,1:ENG）")]
    [SerializeField] private int langFlag;
    [Header("Tips：最大30文字")]
    [TextArea(1, 10)]
    public List<string> tips = new List<string>();
    [SerializeField] private TextMeshProUGUI tipsText;
    public int i;
    private float t;
    // Start is called before the first frame update
    void Start()
    {
        i = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // For time above 10 the counter stops, so the current tip stays up.
        if (time <= 10)
        {
            t += Time.deltaTime;
        }

        if (Gamemanager.instance.languageFlag == langFlag)
        {
            // The list must hold at least one tip, since index i is read every frame.
            tipsText.text = tips[i];
        }
        else 
        {
            tipsText.text = null;
        }

        if (t >= time)
        {
            TipsText();
        }
    }

    public void TipsText() 
    {
        if (i < tips.Count - 1)
        {
            i++;
        }
        else
        {
            // After the last tip the index wraps to 0, so three tips cycle 0, 1, 2, 0.
            i = 0;
        }
        t = 0;
    }
}

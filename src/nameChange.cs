/*
 * Each frame writes the Japanese or English string into a TextMeshPro label, chosen by
 * languageFlag 0 or 1.
 */
using UnityEngine;
using TMPro;

public class nameChange : MonoBehaviour
{
    //ゲーム内で使われるシステム以外のオブジェクト
    [Header("日本語")]
    [SerializeField] private string textJpn;
    [Header("英語")]
    [SerializeField] private string textEng;
    [SerializeField]　TextMeshProUGUI textMeshPro;
    string orgText;

    void Start()
    {
        orgText = textMeshPro.text;
        // textJpn is overwritten with the label's own starting text, so its inspector value is
        // never shown.
        textJpn = orgText;
    }

    public void Update()
    {
        if (Gamemanager.instance.languageFlag == 0)
        {
            textMeshPro.text = textJpn;
        }
        else if (Gamemanager.instance.languageFlag == 1)
        {
            textMeshPro.text = textEng;
        }
    }
}

/*
 * Fills a label once at start with either the Japanese or the English text, chosen by the game
 * manager's language flag.
 */
using TMPro;
using UnityEngine;

public class waveStartProf : MonoBehaviour
{
    [Header("日本語テキスト")]
    [TextArea(1, 4)]
    [SerializeField] string jpnText;
    [Header("英語テキスト")]
    [TextArea(1, 4)]
    [SerializeField] string engText;

    [SerializeField] TextMeshProUGUI text;

    void Start()
    {
        // Any flag value other than 0 or 1 leaves the label's text unchanged.
        if (Gamemanager.instance.languageFlag == 0)
        {
            text.text = jpnText;
        }

        if(Gamemanager.instance.languageFlag == 1)
        {
            text.text = engText;
        }
    }
}

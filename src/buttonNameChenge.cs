/*
 * Swaps a button label to the Japanese or English text while the button is selected, and puts back
 * the text it had at Start when the button is deselected.
 */
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;

public class buttonNameChenge : MonoBehaviour, ISelectHandler, IDeselectHandler
{
    [Header("日本語")]
    [SerializeField] private string textJpn;
    [Header("英語")]
    [SerializeField] private string textEng;
    [SerializeField] private TextMeshProUGUI textMeshPro;
    private string orgText;

    void Start()
    {
        orgText = textMeshPro.text;
    }

    /// <summary>
    /// ボタンに選択時
    /// </summary>
    /// <param name="eventData"></param>
    public void OnSelect(BaseEventData eventData)
    {
        // Only languageFlag values 0 and 1 change the text. Any other value keeps the current
        // label.
        if(Gamemanager.instance.languageFlag == 0)
        {
            textMeshPro.text = textJpn;
        }
        else if(Gamemanager.instance.languageFlag == 1)
        {
            textMeshPro.text = textEng;
        }
    }

    /// <summary>
    /// ボタンの選択解除
    /// </summary>
    /// <param name="eventData"></param>
    public void OnDeselect(BaseEventData eventData)
    {
        // Restores the snapshot taken in Start, so any label changes made elsewhere after Start
        // are lost on deselect.
        textMeshPro.text = orgText;
    }
}

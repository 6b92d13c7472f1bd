/*
 * Randomly picks which of the two names is shown first on the name text and fills the reading line
 * to match. The reading line becomes a single space when languageFlag is not 0.
 */
using UnityEngine;
using TMPro;

public class NameChange07 : MonoBehaviour
{
    [SerializeField] GameObject nameObj;
TextMeshProUGUI nameText;
[SerializeField] GameObject kanaObj;
TextMeshProUGUI kanaText;
int nameOrder;

void Start()
    {
        // Both serialized objects need a TextMeshProUGUI; otherwise the text assignments below
        // throw.
        nameText = nameObj.GetComponent<TextMeshProUGUI>();
        kanaText = kanaObj.GetComponent<TextMeshProUGUI>();
        // Integer Range excludes the max, so nameOrder is 1 or 2 with equal odds.
        nameOrder = UnityEngine.Random.Range(1,3);
        // nameOrder picks which name comes first.
        if(nameOrder >1)
        {
            nameText.text = "Rylica <size=68>and</size> Lucino";
           // Only languageFlag 0 gets the reading line; any other value gets one space, not an
           // empty string.
           if (Gamemanager.instance.languageFlag == 0) kanaText.text = "                     リリカ  <size=36>アンド</size>  ルチーノ";
           else kanaText.text = " ";
        
        }
        else 
        {
           // Mirror of the other branch with the names swapped; keep text and size tags in step
           // when editing either.
           nameText.text = "Lucino <size=68>and</size> Rylica";
        if (Gamemanager.instance.languageFlag == 0) kanaText.text = "                     ルチーノ  <size=36>アンド</size>  リリカ";
        else kanaText.text = " ";
        }
    }
}

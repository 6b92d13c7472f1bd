/*
 * Shows the player's life count inside a monospaced TextMeshPro tag and rewrites it only when
 * Gamemanager's playerLifePoint changes.
 */
using UnityEngine;
using TMPro;

public class Life_text : MonoBehaviour
{
    //ゲーム内で使われるシステム以外のオブジェクト
    public TextMeshProUGUI LifePoint;
    public int oldLifePoint;

    
    void Start()
    {
        LifePoint.text = "<mspace=24px>" + Gamemanager.instance.playerLifePoint.ToString("0") + "</mspace>";
        oldLifePoint = Gamemanager.instance.playerLifePoint;
    }

    
    void Update()
    {
        // Comparing with the cached value avoids rebuilding the string every frame; any change, up
        // or down, refreshes it.
        if(oldLifePoint != Gamemanager.instance.playerLifePoint){
            LifePoint.text = "<mspace=24px>" + Gamemanager.instance.playerLifePoint.ToString("0") + "</mspace>";
            oldLifePoint = Gamemanager.instance.playerLifePoint;
        }
    }
}

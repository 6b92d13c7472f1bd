/*
 * Shows the wave number and the boss's remaining life as one TextMeshPro rich-text string, built
 * in Start and rebuilt from Update only after Gamemanager's boss life differs from the cached
 * copy.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class E_Life_text : MonoBehaviour
{
    //ボスのライフポイント表示
    public TextMeshProUGUI bossLifePoint;
    public int oldBossLifePoint;


    private void Start()
    {
        bossLifePoint.text = "W-<mspace=16px>" + Gamemanager.instance.waveCount.ToString("d2") + "</mspace>   <mspace=22px><size=130%><b>" + Gamemanager.instance.bossLife.ToString("d2") + "</b></size></mspace>";
        oldBossLifePoint = Gamemanager.instance.bossLife;
    }

    private void Update()
    {
        // With waveCount 3 and bossLife 7, "d2" pads both values to "03" and "07", while 100
        // prints as "100". Comparing against the cached life avoids rebuilding the string every
        // frame.
        if(oldBossLifePoint != Gamemanager.instance.bossLife)
        {
            bossLifePoint.text = "W-<mspace=16px>" + Gamemanager.instance.waveCount.ToString("d2") + "</mspace>   <mspace=22px><size=130%><b>" + Gamemanager.instance.bossLife.ToString("d2") + "</b></size></mspace>";
            oldBossLifePoint = Gamemanager.instance.bossLife;
        }      
    }
}

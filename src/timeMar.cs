using TMPro;
using UnityEngine;

/// <summary>
/// Counts play time while gameState is on and shows it as minutes, seconds and hundredths in three
/// labels. t keeps the total for other scripts such as moveImage. displayTime supplies the minutes
/// and seconds, and SecDisplayTime, pulled back by one second once it passes 0.99, supplies the
/// hundredths.
/// </summary>
public class timeMar : MonoBehaviour
{
    public float t;
    private float hiDisplayTime;
    private float hiSecDisplayTime;
    private float displayTime;
    private float SecDisplayTime;


    [SerializeField]
    private GameObject timeTextObj;
    
    [SerializeField]
    private TextMeshProUGUI timeTextMin;
    [SerializeField]
    private TextMeshProUGUI timeTextSec;
    [SerializeField]
    private TextMeshProUGUI timeTextUnderSec;

    void Update()
    {
        if (Gamemanager.instance.gameState)
        {
            t += Time.deltaTime;

            displayTime += Time.deltaTime;
            SecDisplayTime += Time.deltaTime;
        }
        timeTextMin.text = ((int)(displayTime/60)).ToString("d2");
        // For example, 125.7 seconds shows 02 in the minute label and 05 here, since 125 % 60 is
        // 5.
        timeTextSec.text = ((int)displayTime % 60).ToString("d2");
        // Hundredths of SecDisplayTime, e.g. 0.42 shows 42 and 1.003 (not yet wrapped) shows 00.
        timeTextUnderSec.text = ((int)(SecDisplayTime * 100) % 100).ToString("00");

        if(SecDisplayTime > 0.99f)
        {
            // Subtracting one second instead of setting zero keeps the overshoot, so the
            // hundredths don't drift.
            SecDisplayTime --;
        }
    }
}

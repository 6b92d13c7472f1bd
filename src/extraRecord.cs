/*
 * Displays the title-screen panel with the time-attack best, the survival wave count and the
 * junkie record. Each frame it paints the entry matching titleScr.exButtonCount black (2 is time
 * attack, 3 is survival, 4 is junkie) and the rest in their own colors, then rewrites the texts
 * from Gamemanager.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class extraRecord : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI timeRecText;
    [SerializeField] private TextMeshProUGUI timeTextMin;
    [SerializeField] private TextMeshProUGUI timeTextSec;
    [SerializeField] private TextMeshProUGUI timeTextUnderSec;
    private float timeAttackFraction;

    [SerializeField] private TextMeshProUGUI survivalText;
    [SerializeField] private TextMeshProUGUI surWaveText;

    [SerializeField] private TextMeshProUGUI junkieText;
    [SerializeField] private TextMeshProUGUI junkieTextMin;
    [SerializeField] private TextMeshProUGUI junkieTextSec;
    [SerializeField] private TextMeshProUGUI junkieTextUnderSec;
    private float junkieFraction;

    [SerializeField] private Title titleScr;

    [SerializeField] private Color32 timeAttackColor;
    [SerializeField] private Color32 junkieColor;

    private void Start()
    {
        // Fractional seconds are taken only once, here, so the hundredths show each record as it
        // was when the scene started, while minutes and seconds follow later changes.
        timeAttackFraction = Gamemanager.instance.timeAttackHiRecord - (int)Gamemanager.instance.timeAttackHiRecord;
        junkieFraction = Gamemanager.instance.junkieRecord - (int)Gamemanager.instance.junkieRecord;
    }

    private void Update()
    {
        // At most one of the three entries turns black in a frame, since exButtonCount holds a
        // single value.
        if(titleScr.exButtonCount == 2)
        {
            timeRecText.color = Color.black;
            timeTextMin.color = Color.black;
            timeTextSec.color = Color.black;
            timeTextUnderSec.color = Color.black;
        }
        else
        {
            timeRecText.color = timeAttackColor;
            timeTextMin.color = timeAttackColor;
            timeTextSec.color = timeAttackColor;
            timeTextUnderSec.color = timeAttackColor;
        }

        if(titleScr.exButtonCount == 3)
        {
            survivalText.color = Color.black;
            surWaveText.color = Color.black;
        }
        else
        {
            survivalText.color = Color.white;
            surWaveText.color = Color.white;
        }

        if (titleScr.exButtonCount == 4)
        {
            junkieText.color = Color.black;
            junkieTextMin.color = Color.black;
            junkieTextSec.color = Color.black;
            junkieTextUnderSec.color = Color.black;
        }
        else
        {
            junkieText.color = junkieColor;
            junkieTextMin.color = junkieColor;
            junkieTextSec.color = junkieColor;
            junkieTextUnderSec.color = junkieColor;
        }

        // Seconds are split by division and remainder: 125.37 gives 2 minutes ("02") and 5 seconds
        // ("05"), and the fraction 0.37 gives "37".
        timeTextMin.text = ((int)(Gamemanager.instance.timeAttackHiRecord / 60f)).ToString("d2");
        timeTextSec.text = ((int)(Gamemanager.instance.timeAttackHiRecord % 60f)).ToString("d2");
        // "00" rounds, so the hundredths stop at 99 rather than print 0.996 as "100".
        timeTextUnderSec.text = Mathf.Clamp(timeAttackFraction * 100f, 0f, 99f).ToString("00");

        // survivalCount is padded to two digits, so 7 shows as "07".
        surWaveText.text = Gamemanager.instance.survivalCount.ToString("d2");

        // Uses the same minute, second and hundredths split as the time-attack record above.
        junkieTextMin.text = ((int)(Gamemanager.instance.junkieRecord / 60f)).ToString("d2");
        junkieTextSec.text = ((int)(Gamemanager.instance.junkieRecord % 60f)).ToString("d2");
        junkieTextUnderSec.text = Mathf.Clamp(junkieFraction * 100f, 0f, 99f).ToString("00");
    }
}

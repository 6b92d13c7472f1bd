/*
 * Runs the stage clock and, in time attack mode, a running total that starts from the stored
 * per-stage times, formatting both as minutes, seconds and hundredths. Both advance only while the
 * game state is on and the boss is alive. When the boss falls it stores the stage time, updates
 * the per-stage and time attack best records once, and keeps refreshing the result fields; junkie
 * mode instead records a best time once the bullets run out. All records live in the shared
 * Gamemanager.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TimeCount : MonoBehaviour
{
    /// <summary>
    /// The time attack sum reads timeRecord indices 0 through stageNum inclusive, eleven entries
    /// with the value 10.
    /// </summary>
    private int stageNum = 10;

    [SerializeField] private GameObject timeTextObj;
    [SerializeField] private TextMeshProUGUI timeTextMin;
    [SerializeField] private TextMeshProUGUI timeTextSec;
    [SerializeField] private TextMeshProUGUI timeTextUnderSec;
    [SerializeField] private GameObject timeAttackTextObj;
    [SerializeField] private TextMeshProUGUI timeAttackTextMin;
    [SerializeField] private TextMeshProUGUI timeAttackTextSec;
    [SerializeField] private TextMeshProUGUI timeAttackTextUnderSec;
    [SerializeField] private GameObject hiTimeTextObj;
    [SerializeField] private TextMeshProUGUI ResultTimeTextMin;
    [SerializeField] private TextMeshProUGUI ResultTimeTextSec;
    [SerializeField] private TextMeshProUGUI ResultTimeTextUnderSec;
    [SerializeField] private GameObject ResultTimeAttackText;
    [SerializeField] private TextMeshProUGUI ResultTimeAttackTextMin;
    [SerializeField] private TextMeshProUGUI ResultTimeAttackTextSec;
    [SerializeField] private TextMeshProUGUI ResultTimeAttackTextUnderSec;
    [SerializeField] private TextMeshProUGUI newRecordText;
    [SerializeField] private TextMeshProUGUI timeAttackNewRecordText;
    private float t;
    private float hiDisplayTime;
    private float hiSecDisplayTime;
    private float displayTime;
    private float displayTimeFraction;
    private float timeAttackTime;
    private float timeAttackTimeFraction;
    private float timeAttackHiTime;
    private float junkieHiTime;
    private bool recordsStored;
    private float hiScoreTime;

    // Start is called before the first frame update
    void Start()
    {
        hiDisplayTime = Gamemanager.instance.hiTimeRecord[Gamemanager.instance.stageCount];
        if (Gamemanager.instance.timeAttackFlag)
        {
            timeAttackTextObj.SetActive(true);
            timeTextObj.SetActive(false);
            //小数第二位をややこしくしないために足し算しておいて第一位に四捨五入する整数だけを求める。あと秒数を出さなければいけない
            for (int i = 0; i <= stageNum; i++)
            {
                 timeAttackTime += Gamemanager.instance.timeRecord[i];
            }
            // Keeps only the fractional part for the hundredths field: a sum of 125.37 gives 0.37,
            // shown as 02:05:37.
            timeAttackTimeFraction = timeAttackTime - (int)timeAttackTime;
        }
        else
        {
            timeAttackTime = 0;
            timeAttackTextObj.SetActive(false);
            timeTextObj.SetActive(true);
        }
        if (Gamemanager.instance.junkieFlag)
        {
            junkieHiTime = Gamemanager.instance.junkieRecord;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Unscaled delta keeps the clock running even when Time.timeScale is changed; once
        // bossLife drops to zero the times freeze.
        if (Gamemanager.instance.gameState && Gamemanager.instance.bossLife > 0)
        {
            if (Gamemanager.instance.timeAttackFlag) 
            {
                timeAttackTime += Time.unscaledDeltaTime;
                timeAttackTimeFraction += Time.unscaledDeltaTime;
            }
            displayTime += Time.unscaledDeltaTime;
            displayTimeFraction += Time.unscaledDeltaTime;
        }
        // Only the fraction of a second is kept for the hundredths field. For example, 1.02
        // becomes 0.02 and shows as 02. Both fractions wrap at a whole second, and "00" rounds, so
        // the field stops at 99.
        if (displayTimeFraction >= 1f)
        {
            displayTimeFraction--;
        }
        if(timeAttackTimeFraction >= 1f) 
        {
            timeAttackTimeFraction--;
        }
        
        if (!Gamemanager.instance.timeAttackFlag)
        {
            // For displayTime 75.4 this shows 01, 15 and 40; the mspace tag gives each digit a
            // fixed width so the fields do not jitter.
            timeTextMin.text = "<mspace=16px>" + ((int)(displayTime / 60)).ToString("d2") + "</mspace>";
            timeTextSec.text = "<mspace=16px>" + ((int)displayTime % 60).ToString("d2") + "</mspace>";
            timeTextUnderSec.text = "<mspace=16px>" + Mathf.Clamp(displayTimeFraction * 100, 0f, 99f).ToString("00") + "</mspace>";
        }
        else 
        {
            timeAttackTextMin.text = "<mspace=16px>" + ((int)(timeAttackTime / 60)).ToString("d2") + "</mspace>";
            timeAttackTextSec.text = "<mspace=16px>" + ((int)(timeAttackTime % 60)).ToString("d2") + "</mspace>";
            timeAttackTextUnderSec.text = "<mspace=16px>" + Mathf.Clamp(timeAttackTimeFraction * 100, 0f, 99f).ToString("00") + "</mspace>";
        }
        
        if (Gamemanager.instance.bossLife <= 0)
        {
            // recordsStored makes the record updates run once per boss defeat, while ResultText keeps
            // refreshing every frame.
            if (!recordsStored)
            {
                recordsStored = true;
                if (Gamemanager.instance.timeAttackFlag) 
                {
                    ResultTimeAttackText.SetActive(true);
                    // The stage time is added to the running time attack total in Gamemanager,
                    // which this class only adds to.
                    Gamemanager.instance.timeAttackRecord += displayTime;           //エンシェント撃破時に先の経過時間を足し算する
                    // The best total is only compared at stageCount 9; a stored 0 counts as no
                    // record yet, so the first finish always sets it.
                    if(Gamemanager.instance.stageCount == 9) 
                    {
                        if(Gamemanager.instance.timeAttackHiRecord > Gamemanager.instance.timeAttackRecord || Gamemanager.instance.timeAttackHiRecord == 0) 
                        {
                            Gamemanager.instance.timeAttackHiRecord = Gamemanager.instance.timeAttackRecord;
                            timeAttackNewRecordText.enabled = true;
                        }
                    }
                }
                // stageCount must be at least 1 here since index stageCount-1 is used; a tie
                // counts as a new best, and 0 means no best stored.
                if (Gamemanager.instance.hiTimeRecord[Gamemanager.instance.stageCount-1] >= displayTime || Gamemanager.instance.hiTimeRecord[Gamemanager.instance.stageCount -1] == 0)
                {
                    Gamemanager.instance.hiTimeRecord[Gamemanager.instance.stageCount-1] = displayTime;
                    newRecordText.enabled = true;
                }
                // The stage time is stored on every defeat, and is what the time attack sum in
                // Start reads back.
                Gamemanager.instance.timeRecord[Gamemanager.instance.stageCount-1] = displayTime;
            }
            ResultText();
        }
        // This branch has no once-only guard, so the comparison and result refresh repeat every
        // frame while the bullets stay at zero.
        if (Gamemanager.instance.junkieFlag && Gamemanager.instance.remainingBullet <= 0) 
        {
            if(Gamemanager.instance.junkieRecord >= displayTime || Gamemanager.instance.junkieRecord == 0) 
            {
                Gamemanager.instance.junkieRecord = displayTime;
                newRecordText.enabled = true;
            }
            ResultText();
        }
    }

    /// <summary>
    /// Fills the result fields from the frozen clock values without the mspace tags; the time
    /// attack fields are only written in that mode.
    /// </summary>
    private void ResultText()
    {
        ResultTimeTextMin.text = ((int)(displayTime / 60)).ToString("d2");
        ResultTimeTextSec.text = ((int)(displayTime)%60).ToString("d2");                      //秒を2桁で表示
        ResultTimeTextUnderSec.text = Mathf.Clamp(displayTimeFraction * 100, 0f, 99f).ToString("00");                  //少数第2位までを00hで出力
        if (Gamemanager.instance.timeAttackFlag) 
        {
            ResultTimeAttackTextMin.text = ((int)(timeAttackTime / 60)).ToString("d2");
            ResultTimeAttackTextSec.text = ((int)(timeAttackTime % 60)).ToString("d2");
            ResultTimeAttackTextUnderSec.text = Mathf.Clamp(timeAttackTimeFraction * 100, 0f, 99f).ToString("00");
        }
    }
}

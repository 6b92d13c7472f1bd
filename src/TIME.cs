/*
 * Counts down a round timer and shows the whole seconds left in a TextMeshPro label. While
 * controll's input shut-out is off, timer always runs, but t runs only while timeStopFlag is
 * clear. The time shown is gameTime minus t. When it reaches zero, finishFlag is set and the
 * shut-out is switched on, which also stops this update.
 */
using UnityEngine;
using TMPro;

public class time : MonoBehaviour
{
    [SerializeField]
    private controll controll;
    [SerializeField]
    private float gameTime;
    [SerializeField]
    private GameObject timeTextObj;
    private TextMeshProUGUI timeText;

    private bool timeFlag;
    public bool timeStopFlag;
    public bool finishFlag;
    [SerializeField]
    private float bounusTime;
    public float nFlag;

    private float t;
    public float timer;
    private float displayTime;

    void Start()
    {
        timeText = timeTextObj.GetComponent<TextMeshProUGUI>();             
    }

    // Update is called once per frame
    void Update()
    {
        if (!controll.inputShutOutFlag)
        { 
            timer += Time.deltaTime;
            if (!timeStopFlag)
            {
                t += Time.deltaTime;
                timeFlag = true;
            }
            else
            {
                // On the first stopped frame with nFlag equal to 1, bounusTime is taken off t
                // once. Because timeFlag is cleared just below, later stopped frames don't
                // subtract again. For example, t of 30 with a bonus of 5 becomes 25.
                if(nFlag == 1 && timeFlag)
                {
                    t -= bounusTime;
                }

                timeFlag = false;
            }

            displayTime = gameTime - t;
            // The cast truncates, so 9.7 seconds left shows "09".
            timeText.text = ((int)displayTime).ToString("d2");

            if (displayTime <= 0)
            {
               finishFlag = true;
               controll.inputShutOutFlag = true;
            }
        }
    }

}

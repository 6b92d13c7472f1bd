using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds the start and end of a round behind a key press while controll.inputShutOutFlag is on.
/// Start turns the shut-out on. Before the countdown, startUI is shown, and a key once t passes
/// time - 1 hides it and sets countDown.countDownFlag. After time.cs sets finishFlag, endUI
/// appears, and a key once t passes time loads "Scenes/Stage51". t runs only while the shut-out is
/// on and drops back to 0 when it is off.
/// </summary>
public class startResult : MonoBehaviour
{

    [SerializeField] 
    private controll controll;
    [SerializeField]
    private time timeScr;
    [SerializeField]
    private CountDown51 countDown;

    [SerializeField]
    private GameObject startUI;
    [SerializeField]
    private GameObject endUI;

    
    [SerializeField]
    private float time = 2f;
    private float t;
    private bool loadFlag;



    void Start()
    {
        controll.inputShutOutFlag = true;   
    }

    // Update is called once per frame
    void Update()
    {
        if(controll.inputShutOutFlag)
        {
            if(!timeScr.finishFlag && !countDown.countDownFlag)
            {
                startUI.SetActive(true);
                // With time at 2, a key counts once the shut-out has lasted over 1 second, so a
                // press carried over from earlier is not taken at once.
                if (Input.anyKey && t > (time -1 ))
                {
                    startUI.SetActive(false);
                    countDown.countDownFlag = true;
                }
            }
            
            // loadFlag stops the scene load from being requested twice.
            if(timeScr.finishFlag && !loadFlag)
            {
                endUI.SetActive(true);
                // Because t restarts at 0 when play begins, the end screen needs over time seconds
                // of shut-out after time.cs ends the round.
                if (Input.anyKey && t > time)
                {
                    endUI.SetActive(false);
                    loadFlag = true;
                    SceneManager.LoadScene("Scenes/Stage51");
                }
            }
            t += Time.deltaTime;
        }
        else
        {
            t = 0;
        }
        
    }
}

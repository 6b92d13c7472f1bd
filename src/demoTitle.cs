/*
 * Runs the title menu. While neither selectFlag nor settingFlag is set, Update highlights one
 * button chosen by buttonCount (-1 to 3) by selecting it and showing only its matching candy
 * marker, and it shows the instruction image while instFlag is set. OnClick, bound to an Input
 * System action, invokes the onClick of whatever UI object the EventSystem has selected when the
 * action is performed. PressStart acts once per scene: it sets start flags in Gamemanager, plays
 * the decide sound and, after delayTime, calls Fade, which asks the Fade component found by name
 * to fade out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using UnityEngine.EventSystems;

public class demoTitle : MonoBehaviour //DemoTitleScene/Stage1です
{
    private bool PushButton;

    public GameObject fade;
    public Fade fadeIn;



    public GameObject opTimeline;
    public GameObject opTimelineText; //OP内、文字表示

    //オプション
    [SerializeField]
    private GameObject settingObj; //設定画面
    
    [SerializeField]
    private GameObject selectObj; //セレクト画面 
   
    [SerializeField]
    private Score loadData; //ExtraText変更用
    
    private int selButtonCount;
    
    [SerializeField]
    private int buttonCount = 1;
    
    [SerializeField]
    private int setButtonCount;

    [SerializeField]
    private Button startButton;
    [SerializeField]
    private Button scoreButton;

    [SerializeField]
    private GameObject startCandy;
    [SerializeField]
    private GameObject scoreCandy;

    [SerializeField]
    private GameObject selectButObj;
    [SerializeField]
    private Button selectButton;
    [SerializeField]
    private GameObject selectCandy;

    [SerializeField]
    private Button settingButton;
    [SerializeField]
    private GameObject settingCandy;

    [SerializeField]
    private GameObject extButObj;
    [SerializeField]
    private Button extraButton;
    [SerializeField]
    private GameObject extraCandy;



    [Header("ボスセレクトボタン出現")]
    [SerializeField]
    public bool selectButtonFlag;


    [Header("ボスセレクト画面のボタン")]

    [SerializeField]
    private Button selSelectButton;
    [SerializeField]
    private GameObject selSelectCandy;

    [SerializeField]
    private Button selRedumeButton;
    [SerializeField]
    private GameObject selRedumeCandy;


    [Header("セッティング画面のボタン")]

    
    [SerializeField]
    private Button setLifeButton;
    [SerializeField]
    private GameObject setLifeCandy;

    [SerializeField]
    private Button setBGMButton;
    [SerializeField]
    private GameObject setBGMCandy;

    [SerializeField]
    private GameObject setBossLifeObj;
    [SerializeField]
    private Button setBossLifeButton;
    [SerializeField]
    private GameObject setBossLifeCandy;

    [SerializeField]
    private Button setScreenButton;
    [SerializeField]
    private GameObject setScreenCandy;

    [SerializeField]
    private Button setTipsButton;
    [SerializeField]
    private GameObject setTipsCandy;


    [SerializeField]
    private Button setQuitButton;
    [SerializeField]
    private GameObject setQuitCandy;

    [SerializeField]
    private Button setRedumeButton;
    [SerializeField]
    private GameObject setRedumeCandy;

    [SerializeField]
    private float time;

    [Header("操作説明画面")]
    [SerializeField]
    private GameObject instructionImage;
    private bool instFlag;

    [SerializeField]
    private GameObject instructionText;

    [SerializeField,Header("SE→シーンチェンジャーまでの時間")]
    private float delayTime = 0.01f;





    [Header("カーソル移動音"),SerializeField]
    private AudioClip selectClip;

    [Header("決定音"), SerializeField]
    private AudioClip decideClip;


    [Header("音源"),SerializeField]
    private AudioSource audioSurce;


    [Header("連打禁止時間"),SerializeField]
    private float noInputTime = 3f;

    bool inputFlag;
    bool inputFlag2;
    bool settingFlag;
    bool selectFlag;
    bool screenFlag;
    bool tipsFlag;
    bool quitFlag;


    public void Start()
    {
        PushButton = false;
        // The object named Fade must exist in the scene, or the GetComponent call throws and the
        // later Fade call has no target.
        fade = GameObject.Find("Fade");
        fadeIn = fade.GetComponent<Fade>();


        opTimelineText.SetActive(false);

        instructionText.SetActive(true);
        instFlag = false;

        time = 2.5f;


    }

    public void Update()
    {
        // Each branch calls Select on its button every frame, so the EventSystem selection always
        // matches buttonCount (1, the start button, by default), and OnClick presses the button
        // chosen here.
        if (selectFlag == false && settingFlag == false)
        {
            opTimeline.SetActive(true);

            // The mapping is -1 extra, 0 select, 1 start, 2 setting and 3 score. Any other value
            // leaves the previous selection and candies as they were.
            if (buttonCount == -1)
            {
                extraButton.Select();
                extraCandy.SetActive(true);

                selectCandy.SetActive(false);
                startCandy.SetActive(false);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);

                opTimelineText.SetActive(false);
            }
            else if (buttonCount == 0)
            {
                selectButton.Select();
                extraCandy.SetActive(false);

                selectCandy.SetActive(true);
                startCandy.SetActive(false);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);

                opTimelineText.SetActive(false);
            }
            else if (buttonCount == 1)
            {
                startButton.Select();
                extraCandy.SetActive(false);

                selectCandy.SetActive(false);
                startCandy.SetActive(true);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);

                // Only the start choice shows the opening timeline text; every other choice hides
                // it.
                opTimelineText.SetActive(true);
            }
            else if (buttonCount == 2)
            {
                settingButton.Select();
                extraCandy.SetActive(false);

                selectCandy.SetActive(false);
                startCandy.SetActive(false);
                settingCandy.SetActive(true);
                scoreCandy.SetActive(false);

                opTimelineText.SetActive(false);
            }
            else if (buttonCount == 3)
            {
                scoreButton.Select();
                extraCandy.SetActive(false);

                selectCandy.SetActive(false);
                startCandy.SetActive(false);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(true);

                opTimelineText.SetActive(false);
            }

        }


        

        if (instFlag == true)
        {
            instructionImage.SetActive(true);
        }
        else
        {
            instructionImage.SetActive(false);
        }
    }

    public void PressStart()
    {
        // PushButton latches the first press, so repeat clicks do not replay the sound or schedule
        // Fade again. It is reset only in Start.
        if (PushButton == false)
        {
            PushButton = true;

            instFlag = false;




            audioSurce.PlayOneShot(decideClip);

            // The game-scene and new-game flags are set before the fade, and congraText reads
            // gameStartFlag to choose its stage 9 message.
            Gamemanager.instance.bossDamageFlag = false;

            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.gameStartFlag = true;

            opTimeline.SetActive(false);

            // Invoke calls the public Fade method by name after delayTime seconds (0.01 by
            // default) of scaled time, so the fade begins just after the decide sound starts.
            Invoke("Fade", delayTime);
        }

    }


    public void OnClick(InputAction.CallbackContext context)
    {
        // Only the Performed phase acts, so one press produces one click.
        switch (context.phase)
        {
            case InputActionPhase.Waiting:
                break;
            case InputActionPhase.Started:
                break;
            case InputActionPhase.Performed:

                // An object with a Button component must be selected at this point. Performed
                // input then runs the same onClick listeners as a mouse click would.
                EventSystem.current.currentSelectedGameObject.GetComponent<Button>().onClick.Invoke();


                break;
            case InputActionPhase.Canceled:
                break;
            case InputActionPhase.Disabled:
                break;
        }
    }





    /// <summary>
    /// Delegates to the Fade component cached in Start.
    /// </summary>
    public void Fade()
    {
        fadeIn.FadeOut();



    }
}

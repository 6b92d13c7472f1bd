/*
 * Drives a title menu and its three submenus (boss select, settings, extra) from stick and button
 * input, and writes the chosen mode into the shared Gamemanager.instance before fading the scene
 * out. The input callbacks only move integer cursors (buttonCount, selButtonCount, setButtonCount,
 * exButtonCount) and flags. Every frame, Update reads those cursors, calls Select on the matching
 * Button and shows only that row's candy marker, so the EventSystem selection tracks the cursor.
 * OnClick then fires the selected Button, which reaches one of the Press methods: mode starters
 * set Gamemanager flags and schedule Fade by name through Invoke, while submenu openers set
 * selectFlag, settingFlag or extraFlag, which Resume clears. Unlocks come from loadData.bossCount:
 * above zero reveals boss select, and ten or more reveals the extra screen and the boss life
 * setting.
 */
using System.Linq;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using UnityEngine.EventSystems;
using DG.Tweening;
using TMPro;

public class Title : MonoBehaviour
{
    /// <summary>
    /// Guards the main-menu presses so only the first one counts. It becomes true when a submenu
    /// opens or a mode starts, and only Resume sets it back to false, which is also the condition
    /// Resume needs before it does anything.
    /// </summary>
    bool PushButton;

    /// <summary>
    /// Start overwrites this with a scene lookup of an object named Fade, so any value set in the
    /// Inspector is replaced before the first frame.
    /// </summary>
    public GameObject fade;
    public Fade fadeIn;
    public GameObject opTimeline;
    public GameObject opTimelineText;

    /// <summary>
    /// Delay, in seconds, before Fade runs for score, title, time attack, survival, junkie and
    /// boss-select starts. PressStart uses storyDelayTime instead.
    /// </summary>
    [SerializeField,Header("SE→シーンチェンジャーまでの時間")]
    private float delayTime = 0.01f;

    /// <summary>
    /// Threshold that the time field must reach before PressSelectStart responds.
    /// </summary>
    [SerializeField, Header("連打禁止時間")]
    private float noInputTime = 3.0f;

    [SerializeField]
    private GameObject settingObj;
    [SerializeField]
    private GameObject selectObj;
    [SerializeField]
    private GameObject extraObj;

    /// <summary>
    /// Its bossCount is read every frame. A value above 0 unlocks boss select, and 10 or more
    /// unlocks the extra button, the -1 cursor slot and the boss life setting row.
    /// </summary>
    [SerializeField]
    private Score loadData;

    /// <summary>
    /// Boss-select cursor: 0 is the resume button and 1 is the select button. Pressing up raises it
    /// and pressing down lowers it, clamped to 0..1.
    /// </summary>
    private int selButtonCount = 0;

    /// <summary>
    /// Settings cursor, 0..7: 0 resume, 1 language, 2 life, 3 BGM, 4 boss life, 5 display, 6
    /// screen, 7 quit. OnSelect skips 4 while bossCount is below 10, when that row is hidden.
    /// </summary>
    [SerializeField]
    public int setButtonCount = 0;

    /// <summary>
    /// Extra cursor, 0..4: 0 resume, 1 gallery, 2 time attack, 3 survival, 4 junkie. Slots 3 and 4
    /// can only be reached while worldEndFlag is set. Update shows the junkie panel whenever this
    /// value is 4, whichever screen is open.
    /// </summary>
    [SerializeField]
    public int exButtonCount = 0;

    /// <summary>
    /// Main-menu cursor, -1..3: -1 extra, 0 boss select, 1 start, 2 setting, 3 score. The starting
    /// value of 1 highlights start. Pressing down raises the value.
    /// </summary>
    [SerializeField]
    public int buttonCount = 1;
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

    /// <summary>
    /// Update sets this once bossCount exceeds 0, and nothing in this class sets it back to false.
    /// OnSelect reads it to decide whether slot 0 can be reached.
    /// </summary>
    [SerializeField,Header("ボスセレクトボタン出現")]
    public bool selectButtonFlag = false;

    [SerializeField,Header("ボスセレクト画面のボタン")]
    private Button selSelectButton;
    [SerializeField]
    private GameObject selSelectCandy;
    [SerializeField]
    private Button selRedumeButton;
    [SerializeField]
    private GameObject selRedumeCandy;

    [SerializeField,Header("セッティング画面のボタン")]
    private Button setLangButton;
    [SerializeField]
    private GameObject setLangCandy;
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
    private Button setDisplayButton;
    [SerializeField]
    private GameObject setDisplayCandy;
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

    [SerializeField, Header("エクストラ画面のボタン")]
    private Button exRedumeButton;
    [SerializeField]
    private GameObject exRedumeCandy;
    [SerializeField]
    private Button exGalButton;
    [SerializeField]
    private GameObject exGalCandy;
    [SerializeField]
    private Button exTimeAttackButton;
    [SerializeField]
    private GameObject exTimeAttackCandy;
    [SerializeField]
    private Button exSurButton;
    [SerializeField]
    private GameObject exSurCandy;
    [SerializeField]
    private Button exJunButton;
    [SerializeField]
    private GameObject exJunCandy;


    [SerializeField, Header("エクストラ画面の説明文")]
    private GameObject expTextObj;
    /// <summary>
    /// Update rewrites this text every frame from exButtonCount and languageFlag while the extra
    /// screen is open and the gallery is not.
    /// </summary>
    [SerializeField]
    private TextMeshProUGUI exText;

    [SerializeField]
    private GameObject exSurButtonObj;
    [SerializeField]
    private GameObject exJunButtonObj;

    [SerializeField, Header("操作説明画面")]
    private GameObject instructionImage;

    [SerializeField, Header("ジャンキーモード説明画面")]
    private GameObject junkieImage;
    [SerializeField, Header("ジャンキーモード説明画面")]
    private GameObject junkieText;

    /// <summary>
    /// Main-menu help image toggle. It flips on a sideways push, and Update forces it off whenever
    /// a submenu is open.
    /// </summary>
    bool instFlag = false;
    /// <summary>
    /// Junkie explanation image toggle. Update resets it to false whenever exButtonCount is not 4,
    /// so the image starts hidden each time the cursor returns to that row.
    /// </summary>
    bool junkFlag = false;
    [SerializeField]
    private GameObject instructionText;

    /// <summary>
    /// Latch for vertical input: set on the first frame of a push so that the cursor moves one
    /// step, and cleared only when the stick's y value is no longer exactly ±1.
    /// </summary>
    bool inputFlag = false;
    /// <summary>
    /// The same one-step latch for horizontal input, shared by the help and junkie toggles in
    /// InstOnOFF.
    /// </summary>
    bool sideInputFlag = false;

    /// <summary>
    /// When all three screen flags are false, the main menu is showing. Each submenu opener sets
    /// its own flag and clears the other two, so at most one is true at a time.
    /// </summary>
    bool settingFlag = false;
    bool selectFlag = false;
    bool screenFlag = false;
    bool extraFlag = false;
    bool tipsFlag = false;
    bool quitFlag = false;

    /// <summary>
    /// Set by PressGallery, and nothing in this class clears it. While it is true, OnClick and
    /// OnCancel do nothing and Update skips the extra-screen highlighting.
    /// </summary>
    public bool galleryFlag = false;
    /// <summary>
    /// Separate press guard for the extra-screen buttons. Resume does not clear it, so it stays
    /// true once any extra mode has been chosen.
    /// </summary>
    public bool exPushButton =false;

    /// <summary>
    /// Fade delay used only by PressStart.
    /// </summary>
    [SerializeField,Header("GAMESTART専用：SE→シーンチェンジャーまでの時間")]
    private float storyDelayTime;

    [SerializeField, Header("カーソル移動音")]
    private AudioClip selectClip;
    [SerializeField, Header("決定音")]
    private AudioClip decideClip;
    [SerializeField, Header("音源")]
    private AudioSource audioSurce;

    [SerializeField]
    private gallery gallery;

    /// <summary>
    /// Seconds counter behind the PressSelectStart gate. Start overwrites the serialized value,
    /// Update adds the frame time, and nothing in this class resets it afterwards.
    /// </summary>
    [SerializeField]
    private float time;

    [SerializeField]
    private bossSelect bossSelectScr;

    /// <summary>
    /// One of these two objects is copied into opTimelineText every frame, according to
    /// languageFlag.
    /// </summary>
    [SerializeField,Header("門番プロフィール：日英")]
    private GameObject expJpn;
    [SerializeField]
    private GameObject expEng;

    /// <summary>
    /// Copied into junkieImage every frame, the same way as the profile objects.
    /// </summary>
    [SerializeField, Header("ジャンキーモード説明書：日英")]
    private GameObject junkieInstJpn;
    [SerializeField]
    private GameObject junkieInstEng;

    bool gameStartButtonFlag = false;
    float introTime;

    [SerializeField, Header("ストーリ表示時のボタン連打抑止時間")]
    private float introT;
    [SerializeField]
    private GameObject storyImg;
    [SerializeField]
    private GameObject canvasObj;

    /// <summary>
    /// Runs once before the first Update. It resets the press guard, finds the fade controller,
    /// hides the profile text and shows the instruction prompt.
    /// </summary>
    public void Start()
    {
        PushButton = false;
        fade = GameObject.Find("Fade");
        // The result is kept in fadeIn, which Fade calls when the scheduled Invoke fires.
        fadeIn = fade.GetComponent<Fade>();

        opTimelineText.SetActive(false);
        instructionText.SetActive(true);
        instFlag = false;

        time = 2.5f;
    }

    /// <summary>
    /// Rebuilds all menu visuals each frame from the cursor and flag fields, so the input handlers
    /// never touch buttons or candies directly.
    /// </summary>
    public void Update()
    {
        time += Time.deltaTime;

        // This hides the objects that opTimelineText and junkieImage point to before the lines
        // below swap them to the current language. The previous language's objects therefore get
        // turned off, and the main-menu branch can show the new profile again in this same frame
        // when buttonCount is 1.
        if (Gamemanager.instance.langCheckFlag)
        {
            opTimelineText.SetActive(false);
            junkieImage.SetActive(false);
        }

        // For any languageFlag other than 0 or 1, the existing references stay as they are.
        if(Gamemanager.instance.languageFlag == 0)
        {
            opTimelineText = expJpn;
            junkieImage = junkieInstJpn;
        }
        else if(Gamemanager.instance.languageFlag == 1)
        {
            opTimelineText = expEng;
            junkieImage = junkieInstEng; 
        }

        if (loadData.bossCount > 0)
        {
            selectButtonFlag = true;
        }

        /*ボタン選択からのメニュー*/
        if (!selectFlag && !settingFlag && !extraFlag)
        {
            // Kept active every frame on the main menu. Each submenu opener turns it off, and the
            // else branch below keeps it off.
            opTimeline.SetActive(true);

            // エクストラを押しているとき(デフォルト)
            if (buttonCount == -1)
            {
                // Slot -1 is reached only through OnSelect once bossCount is 10 or more. Each
                // branch selects one button and turns off every other candy.
                extraButton.Select();
                extraCandy.SetActive(true);
                selectCandy.SetActive(false);
                startCandy.SetActive(false);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);
                opTimelineText.SetActive(false);
            }

            // ボス選択を押しているとき(デフォルト)
            if (buttonCount == 0)
            {
                selectButton.Select();
                extraCandy.SetActive(false);
                selectCandy.SetActive(true);
                startCandy.SetActive(false);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);
                opTimelineText.SetActive(false);
            }

            // スタートを押しているとき(デフォルト)
            if (buttonCount == 1)
            {
                startButton.Select();
                extraCandy.SetActive(false);
                selectCandy.SetActive(false);
                startCandy.SetActive(true);
                settingCandy.SetActive(false);
                scoreCandy.SetActive(false);
                // Only the start slot shows the language-specific profile text. Every other slot
                // hides it.
                opTimelineText.SetActive(true);
            }

            // セッティングを押しているとき(デフォルト)
            if (buttonCount == 2)
            {
                settingButton.Select();
                extraCandy.SetActive(false);
                selectCandy.SetActive(false);
                startCandy.SetActive(false);
                settingCandy.SetActive(true);
                scoreCandy.SetActive(false);
                opTimelineText.SetActive(false);

            }

            // スコアを押しているとき(デフォルト)
            if (buttonCount == 3)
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

        /*セッティング画面のみ*/
        else
        {
            // Runs on every submenu frame, so the help image cannot stay open over boss select,
            // settings or extra.
            instFlag = false;
            opTimeline.SetActive(false);
            if (settingFlag)
            {
                // Shows the boss life row only at 10 or more bosses. This matches the thresholds
                // OnSelect uses to skip slot 4.
                if (loadData.bossCount >= 10)
                {
                    setBossLifeObj.SetActive(true);
                }
                else
                {
                    setBossLifeObj.SetActive(false);
                }

                // Each slot selects its button and shows only its candy. No branch here selects
                // setTipsButton, and the tips candy is turned off in every branch.
                if (setButtonCount == 0)
                {
                    setRedumeButton.Select();
                    setRedumeCandy.SetActive(true);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }

                if (setButtonCount == 1)
                {
                    setLangButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(true);
                }

                if (setButtonCount == 2)
                {
                    setLifeButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(true);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }

                if (setButtonCount == 3)
                {
                    setBGMButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(true);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }

                if (setButtonCount == 4)
                {

                    setBossLifeButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(true);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }

                if (setButtonCount == 5)
                {
                    setDisplayButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(true);
                    setLangCandy.SetActive(false);
                }

                if (setButtonCount == 6)
                {
                    setScreenButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(false);
                    setScreenCandy.SetActive(true);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }


                if (setButtonCount == 7)
                {
                    setQuitButton.Select();
                    setRedumeCandy.SetActive(false);
                    setBGMCandy.SetActive(false);
                    setLifeCandy.SetActive(false);
                    setBossLifeCandy.SetActive(false);
                    setTipsCandy.SetActive(false);
                    setQuitCandy.SetActive(true);
                    setScreenCandy.SetActive(false);
                    setDisplayCandy.SetActive(false);
                    setLangCandy.SetActive(false);
                }
            }

            /*ボスセレクト画面*/
            else if (selectFlag)
            {
                // Two slots: 0 selects resume and 1 selects boss select, each with its own candy.
                if (selButtonCount == 0)
                {
                    selRedumeButton.Select();
                    selRedumeCandy.SetActive(true);
                    selSelectCandy.SetActive(false);
                }

                if (selButtonCount == 1)
                {
                    selSelectButton.Select();
                    selRedumeCandy.SetActive(false);
                    selSelectCandy.SetActive(true);
                }
            }

            /*エクストラ画面*/
            else if (extraFlag && !galleryFlag)
            {
                // Skipped while the gallery is open, so its input is not pulled back to these
                // buttons.
                if (exButtonCount == 0)
                {
                    exRedumeButton.Select();
                    exRedumeCandy.SetActive(true);
                    exGalCandy.SetActive(false);
                    exTimeAttackCandy.SetActive(false);
                    exSurCandy.SetActive(false);
                    exJunCandy.SetActive(false);

                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        // The resume slot shows no description in either language.
                        exText.text = "";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        exText.text = "";
                    }
                }

                if (exButtonCount == 1)
                {
                    exGalButton.Select();
                    exRedumeCandy.SetActive(false);
                    exGalCandy.SetActive(true);
                    exTimeAttackCandy.SetActive(false);
                    exSurCandy.SetActive(false);
                    exJunCandy.SetActive(false);

                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        exText.text = "イラスト観賞";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        exText.text = "Illustrations";
                    }
                }

                if (exButtonCount == 2)
                {
                    exTimeAttackButton.Select();
                    exRedumeCandy.SetActive(false);
                    exGalCandy.SetActive(false);
                    exTimeAttackCandy.SetActive(true);
                    exSurCandy.SetActive(false);
                    exJunCandy.SetActive(false);

                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        exText.text = "全9体の悪党を すばやく倒そう!";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        exText.text = "Defeat 9 AKUTOU quickly!";
                    }
                }

                if (exButtonCount == 3)
                {
                    exSurButton.Select();
                    exRedumeCandy.SetActive(false);
                    exGalCandy.SetActive(false);
                    exTimeAttackCandy.SetActive(false);
                    exSurCandy.SetActive(true);
                    exJunCandy.SetActive(false);

                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        exText.text = "LIFE20で どれだけ悪党を 倒せるか!? (SCOREは残りません)";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        exText.text = "Defeat many AKUTOU in LIFE 20 only.\n(Only high scores are recorded)";
                    }
                }

                if (exButtonCount == 4)
                {
                    exJunButton.Select();
                    exRedumeCandy.SetActive(false);
                    exGalCandy.SetActive(false);
                    exTimeAttackCandy.SetActive(false);
                    exSurCandy.SetActive(false);
                    exJunCandy.SetActive(true);

                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        exText.text = "キャンディ 1000発 撃てるかな? (SCOREは残りません)";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        exText.text = "Can you shoot 1,000 rounds of Drops?\n(Only high scores are recorded)";
                    }
                }
            }
        }


        if (instFlag)
        {
            instructionImage.SetActive(true);
        }
        else
        {
            instructionImage.SetActive(false);    
        }

        // Not gated by extraFlag. The junkie text and image depend only on exButtonCount and
        // junkFlag.
        if(exButtonCount == 4)
        {
            junkieText.SetActive(true);
            if (junkFlag)
            {
                junkieImage.SetActive(true);
            }
            else
            {
                junkieImage.SetActive(false);
            }
        }
        else
        {
            junkieText.SetActive(false);
            junkieImage.SetActive(false);
            // Clearing junkFlag here means that leaving slot 4 always closes the explanation
            // image.
            junkFlag = false;
        }

        // These two only ever activate their objects, so an unlocked button stays visible for the
        // rest of the scene.
        if (selectButtonFlag)
        {
            selectButObj.SetActive(true);
        }

        if(loadData.bossCount >= 10)
        {
            extButObj.SetActive(true);
        }


    }

    /// <summary>
    /// ボタンを押した時の処理（ボタンに付ける）
    /// </summary>
    // スタート
    public void PressStart()
    {
        // The only starter that sets introStoryFlag to true and waits storyDelayTime before
        // fading.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.bossDamageFlag = false;
            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.gameStartFlag = true;
            Gamemanager.instance.introStoryFlag = true;

            opTimeline.SetActive(false);

            // MonoBehaviour.Invoke finds the method by its string name, so renaming Fade stops the
            // fade with no compile error.
            Invoke("Fade", storyDelayTime);
        }
    }

    // スコア
    public void PressScore()
    {
        // Marks the score scene in Gamemanager, then fades after delayTime.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.scoreSceneFlag = true;

            opTimeline.SetActive(false);

            Invoke("Fade", delayTime);
        }
    }

    // タイトルに戻る
    public void PressTitle()
    {
        // Clears both scene flags before fading. Unlike the other starters, it leaves opTimeline
        // active.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.scoreSceneFlag = false;
            Gamemanager.instance.gameSceneFlag = false;

            Invoke("Fade", delayTime);
        }
    }

    //　ボスアタックセレクト（メニュー画面へ）
    public void PressSelect()
    {
        // Opens the boss-select submenu without fading. PushButton stays true until Resume, which
        // blocks the other main-menu presses in the meantime.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;
            instructionText.SetActive(false);

            audioSurce.PlayOneShot(decideClip);
            selectFlag = true;
            settingFlag = false;
            extraFlag = false;

            selectObj.SetActive(true);
            opTimeline.SetActive(false);
        }
    }

    //　ギャラリー
    public void PressGallery()
    {
        // The first press opens the gallery. Later presses, which arrive while exPushButton is
        // already true, toggle the gallery's uiFlag instead.
        if (!exPushButton)
        {
            exPushButton = true;
            instFlag = false;
            instructionText.SetActive(false);

            audioSurce.PlayOneShot(decideClip);
            galleryFlag = true;
        }
        else
        {
            gallery.uiFlag = !gallery.uiFlag;
        }
    }

    //　タイムアタック
    public void PressTimeAttack()
    {
        // Enters time attack with gameStartFlag false and survivalStartFlag cleared, so the mode
        // flags set by PressSurvival do not carry over.
        if (!exPushButton)
        {
            exPushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.timeAttackFlag = true;
            Gamemanager.instance.survivalStartFlag = false;
            Gamemanager.instance.bossDamageFlag = false;
            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.gameStartFlag = false;
            // Overwrites shared shot and bullet tuning fields in Gamemanager. Nothing in this
            // class restores their previous values.
            Gamemanager.instance.shot_timer[0] = 0.81f;
            Gamemanager.instance.shot_timer_buttonRapi = 0.38f;
            Gamemanager.instance.Rapid_time = 0.30f;
            Gamemanager.instance.player_left_bullet_speed[0] = 700f;
            Gamemanager.instance.rapid_bullet_speed = 500f;

            opTimeline.SetActive(false);

            Invoke("Fade", delayTime);
        }
    }

    //　サバイバル
    public void PressSurvival()
    {
        // Like time attack but with survivalStartFlag and gameStartFlag set to true. It does not
        // touch timeAttackFlag or the shot tuning.
        if (!exPushButton)
        {
            exPushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.survivalStartFlag = true;
            Gamemanager.instance.bossDamageFlag = false;
            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.gameStartFlag = true;

            opTimeline.SetActive(false);

            Invoke("Fade", delayTime);
        }
    }

    //　ジャンキー
    public void PressJunkie()
    {
        // Sets junkieFlag and sets the player's life to 1 before fading.
        if (!exPushButton)
        {
            exPushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.junkieFlag = true;
            Gamemanager.instance.bossDamageFlag = false;
            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.playerLifePoint = 1;
            Gamemanager.instance.gameStartFlag = false;

            opTimeline.SetActive(false);

            Invoke("Fade", delayTime);
        }
    }

    /// <summary>
    /// This is gated by time reaching noInputTime instead of PushButton. time is set to 2.5 in
    /// Start and advances with the frames, so with the default 3.0 it opens half a second in.
    /// </summary>
    public void PressSelectStart()
    {
        // There is no PushButton check here. Once the gate is open, every call plays the sound and
        // schedules another Fade.
        if (time >= noInputTime)
        {
            PushButton = true;
            instFlag = false;

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.introStoryFlag = false;
            // Stage 9 is moved on to 10 before the game scene starts. Every other stage value is
            // left as it is.
            if (Gamemanager.instance.stageCount == 9)
            {
                Gamemanager.instance.stageCount = 10;
            }

            Gamemanager.instance.gameSceneFlag = true;
            Gamemanager.instance.bossDamageFlag = false;

            opTimeline.SetActive(false);

            Invoke("Fade", delayTime);
        }

    }

    //　エクストラ（メニュー画面へ）
    public void PressExtra()
    {
        // Opens the extra submenu. It uses the main-menu PushButton guard, while the buttons
        // inside the submenu use exPushButton.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;
            instructionText.SetActive(false);

            selectFlag = false;
            settingFlag = false;
            extraFlag = true;

            extraObj.SetActive(true);
            opTimeline.SetActive(false);

            audioSurce.PlayOneShot(decideClip);
            Gamemanager.instance.introStoryFlag = false;

            // Reveals the survival and junkie rows only after worldEndFlag is set. OnSelect also
            // blocks cursor moves above slot 2 without it.
            if (Gamemanager.instance.worldEndFlag)
            {
                exSurButtonObj.SetActive(true);
                exJunButtonObj.SetActive(true);

                // Both candies show for at most one frame: the next Update turns off every candy
                // except the one at exButtonCount.
                exSurCandy.SetActive(true);
                exJunCandy.SetActive(true);
            }
        }
    }

    // セッティング（メニュー画面へ）
    public void PressSetting()
    {
        // Opens the settings submenu. The boss life row's visibility is decided later, by Update.
        if (!PushButton)
        {
            PushButton = true;
            instFlag = false;
            instructionText.SetActive(false);

            selectFlag = false;
            settingFlag = true;
            extraFlag = false;

            settingObj.SetActive(true);
            opTimeline.SetActive(false);

            audioSurce.PlayOneShot(decideClip);
        }
    }

    // 戻る
    public void Resume()
    {
        // Does nothing unless PushButton is true, so a cancel press on the bare main menu is
        // ignored.
        if (PushButton)
        {
            // The settings and boss-select cursors go back to their resume slots. exButtonCount
            // and exPushButton are left unchanged, so reopening extra keeps the last extra slot.
            setButtonCount = 0;
            selButtonCount = 0;

            // stageCount is kept when the boss-select script reports bLock as true. Otherwise it
            // is reset to 0.
            if (bossSelectScr.bLock == false)
            {
                Gamemanager.instance.stageCount = 0;
            }

            /*メニュー画面*/
            selectFlag = false;
            settingFlag = false;
            extraFlag = false;

            selectObj.SetActive(false);
            settingObj.SetActive(false);
            extraObj.SetActive(false);

            opTimeline.SetActive(true);
            PushButton = false;

            audioSurce.PlayOneShot(decideClip);
            instructionText.SetActive(true);
        }
    }

    /// <summary>
    /// Horizontal input handler. A push to exactly +1 or -1 on x flips a toggle once, and any other
    /// x value rearms the latch.
    /// </summary>
    public void InstOnOFF(InputAction.CallbackContext context)
    {
        Vector2 stickInput = context.ReadValue<Vector2>();
        if (!selectFlag && !settingFlag && !extraFlag)
        {
            // Exact ±1 on x toggles the help image once per push. sideInputFlag is shared with the
            // junkie toggle below, so both can flip on the same push when exButtonCount is 4 on
            // the main menu.
            if (stickInput.x == 1)
            {
                if (!sideInputFlag)
                {
                    sideInputFlag = true;
                    instFlag = !instFlag;
                    audioSurce.PlayOneShot(selectClip);
                }
            }
            else if (stickInput.x == -1)
            {
                if (!sideInputFlag)
                {
                    sideInputFlag = true;
                    instFlag = !instFlag;
                    audioSurce.PlayOneShot(selectClip);
                }
            }
            else
            {
                sideInputFlag = false;
            }
        }

        // ジャンキーモード
        if(exButtonCount == 4)
        {
            // On the main menu, the block above has already set sideInputFlag on this push, so
            // junkFlag cannot flip there. junkFlag flips only while a submenu is open and
            // exButtonCount is 4.
            if (stickInput.x == 1)
            {
                if (!sideInputFlag)
                {
                    sideInputFlag = true;
                    junkFlag = !junkFlag;
                    audioSurce.PlayOneShot(selectClip);
                }
            }
            else if (stickInput.x == -1)
            {
                if (!sideInputFlag)
                {
                    sideInputFlag = true;
                    junkFlag = !junkFlag;
                    audioSurce.PlayOneShot(selectClip);
                }
            }
            else
            {
                sideInputFlag = false;
            }
        }


    }

    /// <summary>
    /// ボタンを選択できるやつ
    /// </summary>
    /// <param name="context"></param>
    public void OnSelect(InputAction.CallbackContext context)
    {
        // Only exact ±1 values on y move a cursor, so a partly tilted analog stick counts as
        // neutral and rearms inputFlag.
        Vector2 stickInput = context.ReadValue<Vector2>();

        // 下方向
        if (stickInput.y == -1)
        {
            // メニュー画面
            if (!selectFlag && !settingFlag && !extraFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;

                    // Down raises the main-menu cursor, up to 3 (score).
                    if (buttonCount < 3)
                    {
                        buttonCount = buttonCount + 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
            }

            // ボスセレクト
            if (selectFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;
                    // Down lowers the boss-select cursor to 0 (resume).
                    if (selButtonCount > 0)
                    {
                        selButtonCount = selButtonCount - 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
            }

            //　セッティング
            if (settingFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;
                    // Down lowers the cursor by one step from 1..4. From 0 it does nothing, and 5
                    // and above are handled in the else branch.
                    if (setButtonCount > 0 && setButtonCount <= 4)
                    {
                        setButtonCount = setButtonCount - 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                    else
                    {
                        if(setButtonCount == 5)
                        {
                            // With fewer than 10 bosses, slot 4 is hidden, so down from 5 jumps to
                            // 3. For example, at bossCount 4 the cursor moves 5→3, and at
                            // bossCount 12 it moves 5→4.
                            if(loadData.bossCount < 10)
                            {
                                setButtonCount = 3;
                            }
                            else
                            {
                                setButtonCount = setButtonCount - 1;
                            }
                            audioSurce.PlayOneShot(selectClip);
                        }

                        // Reached for 6 or 7 (and also for 5 if the line above set it to 4, which
                        // is not above 5). Each of these moves down one step.
                        if(setButtonCount > 5)
                        {
                            setButtonCount = setButtonCount - 1;
                            audioSurce.PlayOneShot(selectClip);
                        }
                    }
                }
            }

            // エクストラ
            if (extraFlag && !galleryFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;
                    // Down lowers the extra cursor by one step, stopping at 0 (resume).
                    if (exButtonCount > 0)
                    {
                        exButtonCount = exButtonCount - 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
            }
        }

        // 上方向
        else if (stickInput.y == 1)
        {
            // メニュー画面
            if (!selectFlag && !settingFlag && !extraFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;
                    // The upper limit depends on what is unlocked. With no bosses the cursor stops
                    // at 1 (start). At 1 to 9 bosses it can reach 0 (boss select). At 10 or more
                    // it can reach -1 (extra).
                    if (selectButtonFlag && loadData.bossCount <= 9)
                    {
                        if (buttonCount > 0)
                        {
                            buttonCount = buttonCount - 1;
                            audioSurce.PlayOneShot(selectClip);
                        }
                    }
                    else if (selectButtonFlag && loadData.bossCount >= 10)
                    {
                        if (buttonCount > -1)
                        {
                            buttonCount = buttonCount - 1;
                            audioSurce.PlayOneShot(selectClip);
                        }
                    }
                    else
                    {
                        if (buttonCount > 1)
                        {
                            buttonCount = buttonCount - 1;
                            audioSurce.PlayOneShot(selectClip);
                        }
                    }
                }
            }


            //ボスセレクト
            if (selectFlag)
            {
                if (!inputFlag)
                {
                    inputFlag = true;
                    // Up raises the boss-select cursor to 1 at most.
                    if (selButtonCount < 1)
                    {
                        selButtonCount = selButtonCount + 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
            }

            //　セッティング
            if (settingFlag && !inputFlag)
            {

                // The latch is set before either of the checks below, so each push moves the
                // cursor only once.
                inputFlag = true;
                // From 4, 5 or 6, up moves one step, with 7 as the highest slot. From 3, it goes
                // to 5 when fewer than 10 bosses hide slot 4, and to 4 otherwise.
                if (setButtonCount < 7 && setButtonCount >= 4)
                {
                    setButtonCount = setButtonCount + 1;
                    audioSurce.PlayOneShot(selectClip);
                }
                else
                {

                        if (setButtonCount == 3)
                    {
                        if (loadData.bossCount < 10)
                        {
                            setButtonCount = 5;
                        }
                        else
                        {
                            setButtonCount = setButtonCount + 1;
                        }
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
                // This check has to come after the block above. Values reaching it are 0..2 (moved
                // to 1..3) or values already changed to 4..7, which fail it. If it ran first, a
                // press from 2 would go 2→3→4 in one step.
                if (setButtonCount >= 0 && setButtonCount < 3)
                {
                    setButtonCount = setButtonCount + 1;
                    audioSurce.PlayOneShot(selectClip);

                }
            }


            // エクストラ
            if (extraFlag && !galleryFlag)
            {
                if (!inputFlag)
                {

                    inputFlag = true;
                    // The checks run from the top slot down, so each value moves at most one step.
                    // For example, 1→2 is done by the last check, which runs after the check for 2
                    // has already been passed.
                    if (exButtonCount < 4 && exButtonCount >= 3)
                    {
                        exButtonCount = exButtonCount + 1;
                        audioSurce.PlayOneShot(selectClip);
                    }

                    if(exButtonCount == 2)
                    {
                        // Without worldEndFlag, 2 (time attack) is the highest slot the cursor can
                        // reach, because survival and junkie stay hidden.
                        if(!Gamemanager.instance.worldEndFlag)
                        {
                            exButtonCount = 2;
                        }
                        else
                        {
                            exButtonCount = exButtonCount + 1;
                        }
                        audioSurce.PlayOneShot(selectClip);
                    }

                    if (exButtonCount >= 0 && exButtonCount < 2)
                    {
                        exButtonCount = exButtonCount + 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                }
            }
        }

        // スティックの遊びによる対策
        else
        {
            // Any y value other than exactly ±1 rearms the vertical latch for the next push.
            inputFlag = false;
        }
    }

    /// <summary>
    /// OnClickっぽい感じ
    /// </summary>
    /// <param name="context"></param>
    public void OnClick(InputAction.CallbackContext context)
    {
        // Ignored while the gallery is open. Only the performed phase counts, so one press
        // triggers one click.
        if (!galleryFlag)
        {
            if (context.phase != InputActionPhase.Performed) return;
            // Activates whatever the EventSystem has selected. Update calls Select on the
            // highlighted button every frame, so this is the button under the cursor.
            EventSystem.current.currentSelectedGameObject.GetComponent<Button>().onClick.Invoke();
        }
    }

    public void OnCancel(InputAction.CallbackContext context)
    {
        if (!galleryFlag)
        {
            if (context.phase != InputActionPhase.Performed) return;
            // Cancel goes through Resume, so it does nothing unless PushButton is set.
            Resume();
        }
    }

    /// <summary>
    /// Called by name through Invoke from the start methods, after their delay.
    /// </summary>
    public void Fade()
    {
        fadeIn.FadeOut();

    }

}

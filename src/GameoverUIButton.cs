/*
 * Runs the game-over screen buttons. Update rewrites the scene flags each frame so Fade knows
 * where to go: survival mode forces the quit choice, an armed quit points to the score scene, and
 * otherwise the game scene reloads. RetryButton steps the stage and wave counters back by one,
 * counts a continue and divides the score before fading out. QuiteButton needs two presses: the
 * first only arms it and changes its label.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class GameoverUIButton : MonoBehaviour
{
    private Button button;
    [Header("最初の入力不可時間")]
    [SerializeField] private float time = 0.5f;
    [Header("コンティニュー不可時間")]
    [SerializeField] private float noConTime = 1.5f;

    public GameObject fadeObject;
    public Fade fadeOut;
    private bool quitArmed;
    [SerializeField] public TextMeshProUGUI quitText;
    [SerializeField] GameObject gamePauseUI;

    [SerializeField] GameObject retryButtonOBj;
    [SerializeField] Button retryButton;
    [SerializeField] Button quiteButton;


    private float t;
    [SerializeField] GameObject worldEndText;
    private void Start()
    {
        // Found by hierarchy path, so the retry button must sit at Canvas/GameOverUI/Button(Retry)
        // when this screen starts.
        button = GameObject.Find("Canvas/GameOverUI/Button(Retry)").GetComponent<Button>();
        button.Select();
        t = 0f;
    }

    private void Update()
    {
        if (t <= time)
        {
            t += Time.deltaTime;
        }

        if (Gamemanager.instance.worldEndFlag2)worldEndText.SetActive(false);

        // Survival offers no retry: the retry button is hidden and quit keeps focus.
        if (Gamemanager.instance.survivalStartFlag)
        {
            quiteButton.Select();
            retryButtonOBj.SetActive(false);
        }
        else if (quitArmed)
        {
            Gamemanager.instance.scoreSceneFlag = true;
            Gamemanager.instance.gameSceneFlag = false;
        }
        else
        {
            Gamemanager.instance.scoreSceneFlag = false;
            Gamemanager.instance.gameSceneFlag = true;
        }
    }

    public void RetryButton()
    {
        if (t >= time)
        {
            // Stage 10 is raised to 12 before the shared decrement, so it ends at 11; any other
            // stage just drops by one, e.g. 4 to 3.
            if(Gamemanager.instance.stageCount == 10)
            {
                Gamemanager.instance.stageCount = 12;
            }
            Gamemanager.instance.stageCount--;
            Gamemanager.instance.waveCount--;
            Gamemanager.instance.waveCountTemp--;
            Gamemanager.instance.continueCount++;
            Gamemanager.instance.stageContinueCount++;
            // The score is divided by retryPointRate and rounded up, so 1001 with a rate of 2
            // gives 501.
            Gamemanager.instance.playerScore = Mathf.CeilToInt((float)Gamemanager.instance.playerScore / Gamemanager.instance.retryPointRate);//カウントを１つ減らしてリトライ、スコアの割り掛け
            fadeObject = GameObject.Find("Fade");
            fadeOut = fadeObject.GetComponent<Fade>();
            fadeOut.FadeOut();
        }
    }

    public void QuiteButton()
    {
        if (t >= time)
        {
            // The first press only arms the quit and asks for confirmation; QuitExit disarms it
            // and restores the label.
            if (!quitArmed)
            {
                quitArmed = true;
                quitText.text = "本当に?/Really?";
            }
            else
            {
                // Survival and junkie runs end outright: the mode flags and every progress counter
                // are zeroed before the fade to the score scene.
                if(Gamemanager.instance.survivalStartFlag || Gamemanager.instance.junkieFlag)
                {
                    Gamemanager.instance.survivalStartFlag = false;
                    Gamemanager.instance.junkieFlag = false;
                    Gamemanager.instance.waveCount = 0;
                    Gamemanager.instance.stageCount = 0;
                    Gamemanager.instance.clearCount = 0;
                    Gamemanager.instance.waveCountTemp = 0;
                    Gamemanager.instance.playerScore = 0;
                    Gamemanager.instance.continueCount = 0;
                    Gamemanager.instance.stageContinueCount = 0;
                    Gamemanager.instance.gameSceneFlag = false;
                    Gamemanager.instance.scoreSceneFlag = true;
                    fadeObject = GameObject.Find("Fade");
                    fadeOut = fadeObject.GetComponent<Fade>();
                    fadeOut.FadeOut();
                }
                else
                {
                    // In other modes only the continue counts reset; stage, wave and score carry
                    // over to the score scene.
                    Gamemanager.instance.continueCount = 0;
                    Gamemanager.instance.stageContinueCount = 0;
                    Gamemanager.instance.gameSceneFlag = false;
                    Gamemanager.instance.scoreSceneFlag = true;
                    fadeObject = GameObject.Find("Fade");
                    fadeOut = fadeObject.GetComponent<Fade>();
                    fadeOut.FadeOut();
                }
            }
        }
    }

    public void QuitExit()
    {
        quitArmed = false;
        quitText.text = "もうやめる/Quit";
    }

    public void OnSelect(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        Vector2 inputValue = context.ReadValue<Vector2>();//方向キーの入力を取得

        // Acts while the game is not in progress or outside survival mode. Exactly -1 or +1 on the
        // horizontal axis picks retry or quit; any other value leaves focus unchanged.
        if (!Gamemanager.instance.gameState || !Gamemanager.instance.survivalStartFlag)
        {
            if (inputValue.x == -1)
            {
                retryButton.Select();
            }
            else if (inputValue.x == 1)
            {
                quiteButton.Select();
            }
        }
    }
}

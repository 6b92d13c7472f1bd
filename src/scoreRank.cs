/*
 * Runs the ranking screen's two-item menu. OnSelect turns full up or down input into count, and
 * Update focuses the matching button and shows only that button's marker. PressTitle, on its first
 * call only, plays the decide sound, resets run progress and time-attack values in
 * Gamemanager.instance, and starts the fade after delayTime.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class scoreRank : MonoBehaviour
{
    /// <summary>
    /// Set by the first PressTitle call, so any later presses do nothing.
    /// </summary>
    bool PushButton;
    [Header("SE→シーンチェンジャーまでの時間")]
    [SerializeField] private float delayTime = 0.2f;   //SE→シーンチェンジャーまでの時間

    [Header("連打禁止時間")]
    [SerializeField] private float noInputTime = 3.0f;  //連打禁止時間

    public GameObject fade;

    public Fade fadeIn;

    [SerializeField] Button returnButton;

    [SerializeField] Button ereaserButton;

    [SerializeField] GameObject returnCandy;

    [SerializeField] GameObject ereaserCandy;

    /// <summary>
    /// Selects the menu item: 0 is return and 1 is erase; other values leave Update's display
    /// unchanged.
    /// </summary>
    [SerializeField] public int count = 0;

    bool inputFlag = false;

    [Header("カーソル移動音")]
    [SerializeField] AudioClip selectClip;

    [Header("決定音")]
    [SerializeField] AudioClip decideClip;

    [Header("音源")]
    [SerializeField] AudioSource audioSurce;

    float time;

    public void Start()
    {
        PushButton = false;
        // Needs an object named Fade that carries a Fade component in the scene; otherwise
        // GetComponent is called on null.
        fade = GameObject.Find("Fade");
        fadeIn = fade.GetComponent<Fade>();
        ereaserCandy.SetActive(false);
        Gamemanager.instance.scoreSceneFlag = false;
        Gamemanager.instance.gameSceneFlag = false;
        time = 2.5f;
    }

    public void Update()
    {
        if (count == 0)
        {   //戻る
            // Select runs on every frame, which keeps focus on the button that count points to.
            returnButton.Select();
            returnCandy.SetActive(true);
            ereaserCandy.SetActive(false);
            return;
        }
        else if (count == 1)
        {   //消去
            ereaserButton.Select();
            returnCandy.SetActive(false);
            ereaserCandy.SetActive(true);
        }
    }

    public void PressTitle()
    {
        if (!PushButton)
        {
            PushButton = true;
            audioSurce.PlayOneShot(decideClip);
            //フラグ初期化
            Gamemanager.instance.scoreSceneFlag = false;
            Gamemanager.instance.gameSceneFlag = false;

            //プレイヤー系値の初期化
            Gamemanager.instance.playerScore = 0;
            Gamemanager.instance.stageCount = 0;
            Gamemanager.instance.waveCount = 0;
            Gamemanager.instance.waveCountTemp = 0;
            Gamemanager.instance.clearCount = 0;

            //タイムアタック
            Gamemanager.instance.timeAttackFlag = false;
            Gamemanager.instance.survivalStartFlag = false;
            Gamemanager.instance.junkieFlag = false;
            // Clears indices 0 through 10, so timeRecord needs at least eleven elements.
            for (int i = 0; i <= 10; i++)
            {
                Gamemanager.instance.timeRecord[i] = 0;
            }
            Gamemanager.instance.timeAttackRecord = 0;

            //アトラクトへ
            Invoke("FadeIn", delayTime);
        }
    }

    public void OnClip()
    {
        audioSurce.PlayOneShot(decideClip);
    }

    public void OnSelect(InputAction.CallbackContext context)
    {
        Vector2 value = context.ReadValue<Vector2>();
        // Only an exact -1 or 1 counts as a move, as from a d-pad. Any other value, including
        // rest, clears inputFlag so that the next press registers exactly once.
        if (value.y == -1)
        {   //下入力で戻る
            if (!inputFlag)
            {
                count = 0;
                inputFlag = true;
                audioSurce.PlayOneShot(selectClip);
            }
        }
        else if (value.y == 1)
        {   //上入力で消去
            if (!inputFlag)
            {
                count = 1;
                inputFlag = true;
                audioSurce.PlayOneShot(selectClip);
            }
        }
        else
        {
            inputFlag = false;
        }
    }

    void FadeIn()
    {
        fadeIn.FadeOut();
    }
}

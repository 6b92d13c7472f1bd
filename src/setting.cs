/*
 * Drives the options menu. Pointer enter and exit handlers mark the hovered row with one flag per
 * row. Update rewrites the labels from Gamemanager.instance on every frame and shows the hovered
 * row's left and right arrows only where a step is still possible. OnSelect applies left and right
 * input to that row's value within its bounds, and the click handlers switch language, toggle
 * fullscreen, open tips, confirm quitting and cycle the life setting. Update checks the rows in a
 * fixed order: life, boss life, audio, display, screen, then tips.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using TMPro;

public class setting : MonoBehaviour
{
    /// <summary>
    /// Makes each full left or right input count once: it is set on the first full press and
    /// cleared in OnSelect by any other value.
    /// </summary>
    bool inputFlag;         //入力のステータス

    bool lifeFlag;
    bool bgmFlag;
    bool bossLifeFlag;
    bool screenFlag;
    bool tipsFlag;
    /// <summary>
    /// Set by the first QuitGameOnClick and cleared by QuitGameExit; while set, the quit label
    /// shows the confirmation prompt.
    /// </summary>
    bool quitFlag;
    bool displayFlag;

    [SerializeField] TextMeshProUGUI lifeText;

    [SerializeField] TextMeshProUGUI soundText;

    [SerializeField] TextMeshProUGUI bossLifeText;

    [SerializeField] TextMeshProUGUI screenText;

    [SerializeField] TextMeshProUGUI quitText;

    [SerializeField] TextMeshProUGUI setBossText;

    [SerializeField] TextMeshProUGUI langText;

    [Header("最小残機")]
    [SerializeField] int minLife;   //最小残機

    [Header("通常残機")]
    [SerializeField] int norLife;   //通常残機

    [Header("最大残機")]
    [SerializeField] int maxLife;   //最大残機    

    [SerializeField] GameObject buttonAIcon;

    [Header("Tipsスクリプト")]
    [SerializeField] Tips tipsScrJpn;

    [SerializeField] aspectChange aspectScr;

    [Header("カーソル移動音")]
    [SerializeField] AudioClip selectClip;

    [Header("決定音")]
    [SerializeField] AudioClip decideClip;

    [Header("音源")]
    [SerializeField] AudioSource audioSurce;

    [SerializeField] GameObject leftLifeArrow;
    [SerializeField] GameObject rightLifeArrow;

    [SerializeField] GameObject leftArrow;
    [SerializeField] GameObject rightArrow;

    [SerializeField] GameObject leftAudioArrow;
    [SerializeField] GameObject rightAudioArrow;

    [SerializeField] GameObject leftDisplayArrow;
    [SerializeField] GameObject rightDisplayArrow;

    [SerializeField] GameObject leftScreenArrow;
    [SerializeField] GameObject rightScreenArrow;

    [SerializeField] Score loadData;

    private void Update()
    {
        lifeText.text = Gamemanager.instance.continueLife.ToString();
        // audioVol runs from 0 to 10 and is shown multiplied by ten, so 7 reads as 70%.
        soundText.text = (Gamemanager.instance.audioVol * 10).ToString() + "%";

        // This label is only updated once loadData.bossCount reaches 10; before that it keeps its
        // existing text. The value matches the clearCount * 10 that stageClear.Start adds to the
        // boss's life, so a clearCount of 3 shows +30.
        if (loadData.bossCount >= 10)
        {
            bossLifeText.text = "+" + (Gamemanager.instance.clearCount * 10).ToString();
        }

        // Any value other than 0 or 1 leaves the label as it was.
        if (Gamemanager.instance.languageFlag == 0)
        {
            langText.text = "にほんご";
        }
        else if (Gamemanager.instance.languageFlag == 1)
        {
            langText.text = "ENG";
        }

        // Read on every frame, so the label follows any fullscreen change, not only the ones made
        // by FullScreenOnClick.
        if (!Screen.fullScreen)
        {
            screenText.text = "OFF";
        }
        else
        {
            screenText.text = "ON";
        }

        if (!quitFlag)
        {
            quitText.text = "ゲームを終了する/QUIT GAME";
        }
        else
        {
            quitText.text = "本当に?/Really?";
        }

        // Each hovered-row branch shows its own arrows, hides the others and returns, which skips
        // the shared hide block at the end of Update.
        if (lifeFlag)
        {
            setBossText.text = "＜←→：Down/Up＞";
            buttonAIcon.SetActive(false);

            // The bounds 1 to 9 match OnSelect: the left arrow is hidden at 1 and the right arrow
            // at 9.
            if (Gamemanager.instance.continueLife > 1)
            {
                leftLifeArrow.SetActive(true);
            }
            else
            {
                leftLifeArrow.SetActive(false);
            }

            if (Gamemanager.instance.continueLife < 9)
            {
                rightLifeArrow.SetActive(true);
            }
            else
            {
                rightLifeArrow.SetActive(false);
            }

            rightAudioArrow.SetActive(false);
            leftAudioArrow.SetActive(false);
            rightArrow.SetActive(false);
            leftArrow.SetActive(false);
            rightDisplayArrow.SetActive(false);
            leftDisplayArrow.SetActive(false);
            rightScreenArrow.SetActive(false);
            leftScreenArrow.SetActive(false);
            return;
        }
        else if (bossLifeFlag)
        {
            setBossText.text = "＜←→：Down/Up＞";
            buttonAIcon.SetActive(false);

            // clearCount runs from 0 to 10, the same bounds that OnSelect enforces.
            if (Gamemanager.instance.clearCount == 0)
            {
                leftArrow.SetActive(false);
            }
            else
            {
                leftArrow.SetActive(true);
            }

            if (Gamemanager.instance.clearCount < 10)
            {
                rightArrow.SetActive(true);
            }
            else
            {
                rightArrow.SetActive(false);
            }

            rightAudioArrow.SetActive(false);
            leftAudioArrow.SetActive(false);
            rightLifeArrow.SetActive(false);
            leftLifeArrow.SetActive(false);
            rightDisplayArrow.SetActive(false);
            leftDisplayArrow.SetActive(false);
            rightScreenArrow.SetActive(false);
            leftScreenArrow.SetActive(false);
            return;
        }
        else if (bgmFlag)
        {
            setBossText.text = "＜←→：Down/Up＞";
            buttonAIcon.SetActive(false);

            // audioVol runs from 0 to 10, matching OnSelect's bounds.
            if (Gamemanager.instance.audioVol == 0)
            {
                leftAudioArrow.SetActive(false);
            }
            else
            {
                leftAudioArrow.SetActive(true);
            }

            if (Gamemanager.instance.audioVol < 10)
            {
                rightAudioArrow.SetActive(true);
            }
            else
            {
                rightAudioArrow.SetActive(false);
            }

            rightLifeArrow.SetActive(false);
            leftLifeArrow.SetActive(false);
            rightArrow.SetActive(false);
            leftArrow.SetActive(false);
            rightDisplayArrow.SetActive(false);
            leftDisplayArrow.SetActive(false);
            rightScreenArrow.SetActive(false);
            leftScreenArrow.SetActive(false);
            return;
        }
        else if (displayFlag)
        {
            setBossText.text = "＜←→：Down/Up＞";
            buttonAIcon.SetActive(false);

            // These arrows assume a dSize from 0 to 8; OnSelect hands display steps to aspectScr
            // without checking dSize itself.
            if (Gamemanager.instance.dSize == 0)
            {
                leftDisplayArrow.SetActive(false);
            }
            else
            {
                leftDisplayArrow.SetActive(true);
            }

            if (Gamemanager.instance.dSize < 8)
            {
                rightDisplayArrow.SetActive(true);
            }
            else
            {
                rightDisplayArrow.SetActive(false);
            }

            rightAudioArrow.SetActive(false);
            leftAudioArrow.SetActive(false);
            rightLifeArrow.SetActive(false);
            leftLifeArrow.SetActive(false);
            rightArrow.SetActive(false);
            leftArrow.SetActive(false);
            rightScreenArrow.SetActive(false);
            leftScreenArrow.SetActive(false);
            return;
        }
        else if (screenFlag)
        {
            // Windowed mode shows both arrows and fullscreen hides both; this branch leaves
            // setBossText and buttonAIcon as they were last set.
            if (Screen.fullScreen)
            {
                leftScreenArrow.SetActive(false);
            }
            else
            {
                leftScreenArrow.SetActive(true);
            }

            if (!Screen.fullScreen)
            {
                rightScreenArrow.SetActive(true);
            }
            else
            {
                rightScreenArrow.SetActive(false);
            }

            rightAudioArrow.SetActive(false);
            leftAudioArrow.SetActive(false);
            rightLifeArrow.SetActive(false);
            leftLifeArrow.SetActive(false);
            rightArrow.SetActive(false);
            leftArrow.SetActive(false);
            rightDisplayArrow.SetActive(false);
            leftDisplayArrow.SetActive(false);
            return;
        }
        else if (tipsFlag)
        {
            // While the tips row is hovered, the hint becomes a single full-width space and the A
            // icon is hidden.
            setBossText.text = "　";
            buttonAIcon.SetActive(false);
        }
        else
        {
            // With no row hovered, the selection hint and the A button icon are shown.
            setBossText.text = "＜       / [Space] : Select ＞";
            buttonAIcon.SetActive(true);
        }

        // Reached only for the tips row or when nothing is hovered, because every other branch
        // returns early.
        rightAudioArrow.SetActive(false);
        leftAudioArrow.SetActive(false);
        rightLifeArrow.SetActive(false);
        leftLifeArrow.SetActive(false);
        rightArrow.SetActive(false);
        leftArrow.SetActive(false);
        rightDisplayArrow.SetActive(false);
        leftDisplayArrow.SetActive(false);
        rightScreenArrow.SetActive(false);
        leftScreenArrow.SetActive(false);
    }

    public void LanguageJpn()
    {   
        Gamemanager.instance.languageFlag = 0;
    }

    public void LanguageEng()
    {   
        Gamemanager.instance.languageFlag = 1;
    }

    public void LifeChangeEnter()
    {   //ホバー
        lifeFlag = true;
    }

    public void LifeChangeExit()
    {   //ホバー解除
        lifeFlag = false;
    }

    public void BGMChangeEnter()
    {
        bgmFlag = true;
    }

    public void BGMChangeExit()
    {
        bgmFlag = false;
    }

    public void BossLifeChangeEnter()
    {
        bossLifeFlag = true;
    }

    public void BossLifeChangeExit()
    {
        bossLifeFlag = false;
    }

    public void FullScreenEnter()
    {
        screenFlag = true;
    }

    public void FullScreenExit()
    {
        screenFlag = false;
    }

    public void DisplayEnter()
    {
        displayFlag = true;
    }

    public void DisplayExit()
    {
        displayFlag = false;
    }

    public void TipsEnter()
    {   
        tipsFlag = true;
    }

    public void TipsExit()
    {   
        tipsFlag = false;
    }

    public void QuitGameEnter()
    {   
    }

    public void QuitGameExit()
    {   
        quitFlag = false;
    }

    public void LangOnClick()
    {   //言語を切り替える

        audioSurce.PlayOneShot(selectClip);

        // Toggles between 0 and 1; any other value stays as it is, but langCheckFlag is still
        // raised.
        if (Gamemanager.instance.languageFlag == 0)
        {
            LanguageEng();
        }
        else if (Gamemanager.instance.languageFlag == 1)
        {
            LanguageJpn();
        }

        // Raised so that other code can notice the language change; nothing in this class clears
        // it.
        Gamemanager.instance.langCheckFlag = true;
    }

    public void AudioOnClick()
    {
    }

    public void FullScreenOnClick()
    {   //画面サイズ変更
        audioSurce.PlayOneShot(selectClip);

        // Update picks up the new state on the following frames for both the label and the arrows.
        Screen.fullScreen = !Screen.fullScreen;

        Debug.Log("FullSCreen *" + Screen.fullScreen.ToString());
    }

    public void TipsOnClick()
    {   //Tips見る
        audioSurce.PlayOneShot(selectClip);

        tipsScrJpn.TipsText();
    }


    public void QuitGameOnClick()
    {   //ゲーム終了
        audioSurce.PlayOneShot(selectClip);

        // Quitting takes two steps: the first click only arms the confirmation, and the second
        // calls Application.Quit, which has no effect inside the Unity editor. Leaving the row
        // through QuitGameExit disarms it.
        if (!quitFlag)
        {
            quitFlag = true;
        }
        else
        {
            Application.Quit();
        }
    }

    public void LifeOnClick()
    {   //残機変更

        audioSurce.PlayOneShot(selectClip);

        // Cycles minLife to norLife, norLife to maxLife, and maxLife back to minLife. A
        // continueLife that matches none of the three, such as one set with the arrows, is left
        // unchanged: with 1, 3 and 5, a value of 4 stays 4.
        if (Gamemanager.instance.continueLife == minLife)
        {
            Gamemanager.instance.continueLife = norLife;
        }
        else if (Gamemanager.instance.continueLife == norLife)
        {
            Gamemanager.instance.continueLife = maxLife;
        }
        else if (Gamemanager.instance.continueLife == maxLife)
        {
            Gamemanager.instance.continueLife = minLife;
        }
    }

    public void OnSelect(InputAction.CallbackContext context)
    {   //方向入力で設定値変更
        Vector2 value = context.ReadValue<Vector2>();
        // Requires an exact 1 or -1, so only full deflection steps a value, and inputFlag limits
        // it to one step until a neutral value arrives.
        if (value.x == 1 && !inputFlag)
        {   //右入力
            inputFlag = true;
            // Right raises clearCount by one from the range 0 to 9, up to at most 10; at 10
            // nothing happens and no sound plays.
            if (bossLifeFlag && Gamemanager.instance.clearCount >= 0 && Gamemanager.instance.clearCount < 10)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.clearCount += 1;
            }
            // audioVol rises by one, up to 10, and only while the audio row is hovered.
            if (bgmFlag && Gamemanager.instance.audioVol >= 0 && Gamemanager.instance.audioVol < 10)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.audioVol += 1;
            }

            // continueLife rises by one from the range 1 to 8, topping out at 9.
            if (lifeFlag && Gamemanager.instance.continueLife >= 1 && Gamemanager.instance.continueLife < 9)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.continueLife += 1;
            }

            // Display steps are handed to aspectScr and displayChange is raised for other code;
            // there is no bounds check and no sound here.
            if (displayFlag)
            {
                aspectScr.OnDisplayChangeUp();

                Debug.Log("AspectUp");

                Gamemanager.instance.displayChange = true;
            }
        }
        else if (value.x == -1 && !inputFlag)
        {   //左入力
            inputFlag = true;
            // Left lowers clearCount by one from the range 1 to 10, so it never goes below 0.
            if (bossLifeFlag && Gamemanager.instance.clearCount > 0 && Gamemanager.instance.clearCount <= 10)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.clearCount -= 1;
            }
            if (bgmFlag && Gamemanager.instance.audioVol > 0 && Gamemanager.instance.audioVol <= 10)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.audioVol -= 1;

            }

            // continueLife falls by one but never goes below 1.
            if (lifeFlag && Gamemanager.instance.continueLife > 1 && Gamemanager.instance.continueLife <= 9)
            {
                audioSurce.PlayOneShot(selectClip);
                Gamemanager.instance.continueLife -= 1;
            }

            if (displayFlag)
            {
                aspectScr.OnDisplayChangeDown();

                Debug.Log("AspectDown");

                Gamemanager.instance.displayChange = true;
            }
        }
        else
        {
            // Any input that isn't a full press, including release, re-enables the next step.
            inputFlag = false;
        }
    }
}

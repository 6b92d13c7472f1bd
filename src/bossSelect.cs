/*
 * Drives the boss selection screen. Each frame, Update rebuilds everything from bossNum (1 to 10):
 * the sprites, the best time from Gamemanager.hiTimeRecord, Gamemanager.stageCount and
 * gameStartFlag, the Tips indices, the name for the current language, and the arrows. OnSelect
 * moves bossNum, limited by loadData.bossCount, and by Gamemanager.worldEndFlag2 for the tenth
 * entry. SelectEnter and SelectExit gate both input and arrows. SelectOnClick sets bLock, which
 * nothing here clears, so input stops after a choice.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.U2D.Animation;
using TMPro;

public class bossSelect : MonoBehaviour
{
    /// <summary>
    /// bossNum is 1-based. It is used as the sprite label directly, and minus 1 as the array and
    /// Tips index, so hiTimeRecord needs at least 10 entries.
    /// </summary>
    [SerializeField] private int bossNum = 1;
    [SerializeField] private Score loadData; //データのスクリプト(ボス討伐数読み込み用)
    [SerializeField] private SpriteResolver spriteResolver;
    [SerializeField] private SpriteResolver spriteResolverShadow;
    [SerializeField] private TextMeshProUGUI bossName;
    //ハイスコア表示
    [SerializeField] private TextMeshProUGUI recordTimeMin;
    [SerializeField] private TextMeshProUGUI recordTimeSec;
    [SerializeField] private TextMeshProUGUI recordTimeUnderSec;
    private float recordTime;
    private float recordWholeSeconds;

    [SerializeField] private GameObject leftArrow;
    [SerializeField] private GameObject rightArrow;

    [SerializeField] private Tips bossTipsJpnScr; //日本語Tipsスクリプト
    [SerializeField] private Tips bossTipsEngScr; //英語Tipsスクリプト
    [SerializeField] private Tips bossExpJpnScr; //日本語説明スクリプト
    [SerializeField] private Tips bossExpEngScr; //英語説明スクリプト

    private string category;
    private string categoryShadow;
    /// <summary>
    /// inputFlag is set after each push and cleared only by a non-full stick value, so holding the
    /// stick moves one entry per push.
    /// </summary>
    private bool inputFlag;
    private bool selectFlag;
    /// <summary>
    /// Toggled on every successful move left, which decides the order of the two names shown for
    /// entry 7.
    /// </summary>
    bool pairNamesSwapped;

    public bool bLock; //ボタンロック

    [Header("カーソル移動音")]
    [SerializeField] private AudioClip selectClip;
    [Header("決定音")]
    [SerializeField] private AudioClip decideClip;
    [Header("音源")]
    [SerializeField] private AudioSource audioSurce;

    void Start()
    {
        // These are sprite library category names. The label inside each category is bossNum as
        // text.
        category = "bossSelect";
         categoryShadow = "bossSelectShadow";
    }

    void Update()
    {
        //スプライトの切り替え
        spriteResolver.SetCategoryAndLabel(category, bossNum.ToString());
        spriteResolverShadow.SetCategoryAndLabel(categoryShadow, bossNum.ToString());

        recordTime = Gamemanager.instance.hiTimeRecord[bossNum - 1];
        // Splits the record into whole and fractional parts. For example, 125.374 gives minutes
        // 02, seconds 05 and hundredths 37.
        recordWholeSeconds = Mathf.Floor(recordTime);
        recordTime -= recordWholeSeconds;
        recordTimeMin.text = ((int)Gamemanager.instance.hiTimeRecord[bossNum - 1] / 60).ToString("d2");
        recordTimeSec.text = ((int)Gamemanager.instance.hiTimeRecord[bossNum - 1] % 60).ToString("d2");
        // Clamped to 99 because the "00" format rounds, so a fraction of 0.996 would otherwise
        // show as 100.
        recordTimeUnderSec.text = Mathf.Clamp(recordTime * 100, 0f, 99f).ToString("00");

        //数字の切り替え
        if (bossNum <= 9)
        {
            // Entries 1 to 9 map to stageCount 0 to 8, and entry 10 maps to 11. This runs every
            // frame, so the value OnSelect writes is replaced on the next Update.
            Gamemanager.instance.stageCount = bossNum - 1;
        }
        else
        {
            Gamemanager.instance.stageCount = 11;
        }

        //ステージの説明画面の数字切り替え
        if (bossNum == 1)
        {
            Gamemanager.instance.gameStartFlag = true;
        }
        else
        {
            Gamemanager.instance.gameStartFlag = false;
        }

        // Only the Tips pair for the current language is updated. Any languageFlag other than 0 or
        // 1 leaves both pairs, and the name text below, unchanged.
        switch(Gamemanager.instance.languageFlag)
        {
            case 0:
                bossExpJpnScr.i = bossNum - 1;
                bossTipsJpnScr.i = bossNum - 1;
                break;
            case 1:
                bossExpEngScr.i = bossNum - 1;
                bossTipsEngScr.i = bossNum - 1;
                break;
        }

        switch (bossNum)
        {
            case 1:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Lily /<cspace=-0.20em>リリィ</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Lily";
                }
                break;
            case 2:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Valentine /<cspace=-0.18em>ヴァレンタイン</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Valentine";
                }
                break;
            case 3:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Lucy /<cspace=-0.13em>ルーシー</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Lucy";
                }
                break;
            case 4:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Rita /<cspace=-0.18em>リタ</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Rita";
                }
                break;
            case 5:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Chelsea /<cspace=-0.13em>チェルシー</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Chelsea";
                }
                break;
            case 6:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "MarshmallowMonster /<cspace=-0.15em>マシュマロモンスター</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "MarshmallowMonster";
                }
                break;
            case 7:
                // Rylica is shown first after an even number of left moves, and Lucino first after
                // an odd number.
                if (!pairNamesSwapped)
                {
                    if (Gamemanager.instance.languageFlag == 0)
                    {
                        bossName.text = "Rylica and Lucino /<cspace=-0.15em>リリカ  アンド  ルチーノ</cspace>";
                    }
                    else if (Gamemanager.instance.languageFlag == 1)
                    {
                        bossName.text = "Rylica and Lucino";
                    }
                }
                else if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Lucino and Rylica /<cspace=-0.15em>ルチーノ  アンド  リリカ</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Lucino and Rylica";
                }
                break;
            case 8:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Monaco /<cspace=-0.12em>モナコ</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Monaco";
                }
                break;
            case 9:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    bossName.text = "Sabrina /<cspace=-0.12em>サブリナ</cspace>";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "Sabrina";
                }
                break;
            case 10:
                if (Gamemanager.instance.languageFlag == 0)
                {
                    // The Japanese setting shows only the Japanese title here, while the English
                    // setting shows both.
                    bossName.text = "世界の終わり";
                }
                else if (Gamemanager.instance.languageFlag == 1)
                {
                    bossName.text = "世界の終わり / World's End";
                }
                break;
        }

        //アイコンを選んだ時のみ表示
        if (selectFlag)
        {
            //1番目の時は戻る矢印を消す
            if (bossNum <= 1)
            {
                leftArrow.SetActive(false);
            }
            else
            {
                leftArrow.SetActive(true);
            }

            //9番目をボス討伐した時
            if (bossNum >= loadData.bossCount)
            {
                rightArrow.SetActive(false);
            }
            //進む矢印変更
            else
            {
                //9人目の前に終わっていない場合は終わるまで次の画面には行けない
                if (bossNum == 9 && !Gamemanager.instance.worldEndFlag2)
                {
                    rightArrow.SetActive(false);
                }
                else if(bossNum == 10)
                {
                    rightArrow.SetActive(false);
                }
                else
                {
                    rightArrow.SetActive(true);
                }
            }
        }
        else
        {
            rightArrow.SetActive(false);
            leftArrow.SetActive(false);
        }
    }

    /// <summary>
    /// ボスごとのアイコンのインプットイベント
    /// </summary>
    /// <param name="context"></param>
    public void OnSelect(InputAction.CallbackContext context)
    {
        // Input that arrives while locked or unselected is ignored entirely, including the value
        // that clears inputFlag. A flag left set at that time blocks the next push until a
        // non-full input arrives while the icon is selected.
        Vector2 stickInput = context.ReadValue<Vector2>();
        //アクティブ時のみ入力可能
        if (!bLock && selectFlag)
        {
            // Only exact values of 1 or -1 count as a push. Any other value, including 0 or a
            // partial analogue tilt, resets inputFlag.
            if (stickInput.x == 1)
            {
                if (!inputFlag)
                {
                    // Forward moves stop at loadData.bossCount and at 9. The step from 9 to 10
                    // needs worldEndFlag2 and does not check bossCount.
                    if (bossNum < loadData.bossCount && bossNum < 9)
                    {
                        bossNum += 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                    else if(bossNum == 9 && Gamemanager.instance.worldEndFlag2)
                    {
                        bossNum += 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                    // Written even when bossNum did not change.
                    Gamemanager.instance.stageCount = bossNum;
                    inputFlag = true;
                }
            }
            else if (stickInput.x == -1)
            {
                if (!inputFlag)
                {
                    //選択人数が2人以上まで入力可能
                    if (bossNum > 1)
                    {
                        pairNamesSwapped = !pairNamesSwapped;
                        bossNum -= 1;
                        audioSurce.PlayOneShot(selectClip);
                    }
                    Gamemanager.instance.stageCount = bossNum;
                    inputFlag = true;
                }
            }
            else
            {
                inputFlag = false;
            }
        }
    }

    public void SelectEnter() //アイコンにカーソルが合わさったとき
    {
        selectFlag = true;
    }

    public void SelectExit() //アイコンからカーソルが離れた時
    {
        selectFlag = false;
    }

    public void SelectOnClick()
    {
        // Never reset in this class, so OnSelect stays inert afterwards unless other code clears
        // bLock.
        bLock = true;
    }
}

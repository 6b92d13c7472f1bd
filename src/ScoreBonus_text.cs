/*
 * Builds the end-of-stage bonus once the boss's life reaches zero. Start records the stage's
 * starting values from Gamemanager.instance: clear points, boss life, player life and remaining
 * bullets. Update compares the current values against them on each frame. The bonus is clearPoint
 * plus an optional no-continue bonus, an optional no-damage bonus, and a tier bonus chosen by
 * shots fired relative to the starting boss life. The bonus, and the bonus plus playerScore, are
 * shown as ten-digit texts, and the total is stored in Gamemanager.instance.resultScore.
 */
using UnityEngine;
using TMPro;

public class ScoreBonus_text : MonoBehaviour
{
    public TextMeshProUGUI bonusPoint;  //スコアボードのテキストデータ
    public TextMeshProUGUI resultPointTxt;

    public int clearPoint;   //ボスのクリア得点

    /// <summary>
    /// Holds the bullets fired since Start, computed in Update as maxBullet minus the current
    /// remaining count.
    /// </summary>
    private int shotsUsed;    //残弾

    private int startBossLife;      //ボス残機

    private int playerLife;     //自機残機

    /// <summary>
    /// Remaining bullets at Start, used as the baseline for shotsUsed.
    /// </summary>
    private int maxBullet;      //最大残弾

    /// <summary>
    /// These flags record which bonuses applied; this class only ever sets them to true.
    /// </summary>
    [SerializeField] private bool noCon = false;
    [SerializeField] private bool noDama = false;
    [SerializeField] private bool under = false;
    [SerializeField] private bool overtow = false;
    [SerializeField] private bool overthree = false;
    [SerializeField] private bool overfour = false;

    private void Start()
    {
        clearPoint = Gamemanager.instance.clearPoint;
        startBossLife = Gamemanager.instance.bossLife;
        // Captured at Start so that any change in playerLifePoint by the time the boss falls
        // forfeits the no-damage bonus.
        playerLife = Gamemanager.instance.playerLifePoint;
        maxBullet = Gamemanager.instance.remainingBullet;
    }

    private void Update()
    {
        shotsUsed = maxBullet - Gamemanager.instance.remainingBullet;

        // This block runs on every frame while boss life stays at or below zero, so the texts and
        // resultScore are recomputed from the current playerScore each time.
        if (Gamemanager.instance.bossLife <= 0)
        {   //ボス撃破したら
            //通常状態
            int score = clearPoint;

            if (Gamemanager.instance.stageContinueCount == 0)
            {   //ノーコンティニューの場合
                noCon = true;
                score += Gamemanager.instance.noConBonus;
            }

            if(Gamemanager.instance.playerLifePoint == playerLife)
            {   //ノーダメの場合
                noDama = true;
                score += Gamemanager.instance.noDamageBonus;
            }

            // The tiers compare shots used with the boss life captured at Start. With startBossLife
            // 10, fewer than 10 shots gets the super bonus, under 20 gets the full scoreBonus,
            // under 30 gets half, and under 40 gets a third, using integer division.
            if(startBossLife > shotsUsed)
            {   //ボス残機に対して残弾が少ないと
                under = true;
                score += Gamemanager.instance.superScoreBonus;  //Ｓスコア加算
                // The d10 format zero-pads to ten digits, so 12345 shows as 0000012345.
                bonusPoint.text = score.ToString("d10");    //スコアボードに表示

                int resultScore = score + Gamemanager.instance.playerScore;

                resultPointTxt.text = resultScore.ToString("d10");

                Gamemanager.instance.resultScore = resultScore;
            }
            else if (startBossLife <= shotsUsed)
            {   //ボス残機に対して使った残弾の方が多いと
                if (startBossLife * 2 > shotsUsed)
                {   //ボス残機の２倍より少ないと
                    overtow = true;
                    score += Gamemanager.instance.scoreBonus;    //Ｓ評価ほどのスコアボーナスではない
                    bonusPoint.text = score.ToString("d10");

                    int resultScore = score + Gamemanager.instance.playerScore;

                    resultPointTxt.text = resultScore.ToString("d10");  //スコアボードに表示

                    Gamemanager.instance.resultScore = resultScore;
                }
                else if (startBossLife * 3 > shotsUsed)
                {   //ボス残機の３倍より少ないと
                    overthree = true;
                    // Integer division: a scoreBonus of 1000 adds 500 here and 333 in the next
                    // tier.
                    score += Gamemanager.instance.scoreBonus / 2;    //Ｓ評価よりスコアボーナスが低い
                    bonusPoint.text = score.ToString("d10");

                    int resultScore = score + Gamemanager.instance.playerScore;

                    resultPointTxt.text = resultScore.ToString("d10");  //スコアボードに表示

                    Gamemanager.instance.resultScore = resultScore;     //最終得点
                }
                else if (startBossLife * 4 > shotsUsed)
                {   //ボス残機の４倍より少ないと
                    overfour = true;
                    score += Gamemanager.instance.scoreBonus / 3;    
                    bonusPoint.text = score.ToString("d10");

                    int resultScore = score + Gamemanager.instance.playerScore;

                    resultPointTxt.text = resultScore.ToString("d10");  //スコアボードに表示

                    Gamemanager.instance.resultScore = resultScore;     //最終得点
                }
                else
                { 
                    // Beyond four times the starting boss life no tier bonus is added; only
                    // clearPoint and any no-continue or no-damage bonus remain.
                    bonusPoint.text = score.ToString("d10");

                    int resultScore = score + Gamemanager.instance.playerScore;

                    resultPointTxt.text = resultScore.ToString("d10");  //スコアボードに表示

                    Gamemanager.instance.resultScore = resultScore;     //最終得点
                }
            }
        }
    }
}

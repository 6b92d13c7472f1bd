/*
 * Sets a stage's starting life values and, once the player's life reaches 0, clears gameState,
 * freezes time for 0.7 real seconds, then restores time and shows the game-over UI.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class gameover : MonoBehaviour
{
    public GameObject gameOverUI;
    [SerializeField]
    private bool gameoverFlag;
    private float time = 0.7f;
    private float t;

    private void Start()
    {
        // Survival mode keeps the current life between stages; other modes refill it to
        // continueLife.
        if(!Gamemanager.instance.survivalStartFlag)Gamemanager.instance.playerLifePoint = Gamemanager.instance.continueLife;
        Gamemanager.instance.bossLife = Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] + (Gamemanager.instance.clearCount * 10);//ボスの回復
        Gamemanager.instance.playerDamageFlag = false;//自機ダメージフラグ
        gameOverUI.SetActive(false);//ゲームオーバーUIを不表示
        gameoverFlag = false;
    }

    private void Update()
    {
        if (Gamemanager.instance.playerLifePoint <= 0)
        {
            Gamemanager.instance.gameState = false;//ゲームのステートフラグを下ろす
            if (!gameoverFlag)
            {
                Time.timeScale = 0f;
                // Unscaled time is used because timeScale is 0 here, so scaled deltaTime would
                // never reach the delay.
                t += Time.unscaledDeltaTime;
                if (t > time)
                {
                    GameOverDelay();
                    gameoverFlag = true;
                }
            }
        }
        else
        {
            gameoverFlag = false;
        }
    }

    public void GameOverDelay()
    {
        Time.timeScale = 1f;//Timescaleを元に戻す
        gameOverUI.SetActive(true);
    }
}

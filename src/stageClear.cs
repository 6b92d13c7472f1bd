/*
 * Sets up the boss stage in Start and watches for its end in FixedUpdate. Defeating the boss flags
 * the game scene, while running out of bullets in junkie mode flags the score scene. Both paths
 * clear gameState, trigger bossSlow and show the clear UI on every physics step for as long as the
 * condition holds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class stageClear : MonoBehaviour
{
    public GameObject stageClearUI;

    public BossSlow bossSlow;

    private void Start()
    {
        if (!Gamemanager.instance.survivalStartFlag)
        {
            Gamemanager.instance.playerLifePoint = Gamemanager.instance.continueLife;
        }

        // Boss life is the stage's base value plus ten per clearCount, so a base of 50 with a
        // clearCount of 2 gives 70. stageCount must be a valid index into maxBossLife.
        Gamemanager.instance.bossLife = Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] + Gamemanager.instance.clearCount * 10;

        Gamemanager.instance.playerDamageFlag = false;
        stageClearUI.SetActive(false);
    }

    private void FixedUpdate()
    {
        if (Gamemanager.instance.bossLife <= 0)
        {   //ボス撃破

            Gamemanager.instance.gameState = false;

            Gamemanager.instance.gameSceneFlag = true;

            bossSlow.SlowEffect();

            stageClearUI.SetActive(true);

        }

        if (Gamemanager.instance.junkieFlag && Gamemanager.instance.remainingBullet <= 0)
        {
            Gamemanager.instance.gameState = false;

            Gamemanager.instance.gameSceneFlag = false;
            Gamemanager.instance.scoreSceneFlag = true;

            bossSlow.SlowEffect();

            stageClearUI.SetActive(true);
        }

    }
}

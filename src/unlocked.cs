/*
 * Each frame, shows unlock markers whose conditions hold, reading a boss count from the score and
 * two world-end flags from the game manager.
 */
using UnityEngine;

public class unlocked : MonoBehaviour
{
    [SerializeField] GameObject bossLifeUnlocked;
    [SerializeField] Score score;
    [SerializeField] GameObject survivalUnlocked;
    [SerializeField] GameObject worldEndUnlocked;
    /// <summary>
    /// This code only activates markers and never hides them again.
    /// </summary>
    void Update()
    {
        if(score.bossCount >= 10)
        {
            bossLifeUnlocked.SetActive(true);
        }

        if (Gamemanager.instance.worldEndFlag)
        {
            survivalUnlocked.SetActive(true);
        }

        if (Gamemanager.instance.worldEndFlag2)
        {
            worldEndUnlocked.SetActive(true);
        }
    }
}

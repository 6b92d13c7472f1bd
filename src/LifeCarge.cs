/*
 * On Awake, sets bossLife to the stage's maxBossLife entry plus ten per clearCount.
 */
using UnityEngine;

public class LifeCarge : MonoBehaviour
{
    private void Awake()
    {
        Gamemanager.instance.bossLife = Gamemanager.instance.maxBossLife[Gamemanager.instance.stageCount] + Gamemanager.instance.clearCount * 10;
    }
}

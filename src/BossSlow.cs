using System.Collections;
using UnityEngine;

public class BossSlow : MonoBehaviour
{
    [Header("ボスのスロー時間")]
    public float slowTime = 5;//遅くしたままの時間
    [Header("ボスのスローの割合")]
    public float slowSpeed = 0.2f;//遅くする割合

    /// <summary>
    /// timeScale is global. Each call starts its own coroutine, and the first to finish restores 1.
    /// </summary>
    public void SlowEffect()
    {
        Time.timeScale = slowSpeed;
        StartCoroutine(SlowResume()); 
    }

    public IEnumerator SlowResume()
    {
        // Real time: a scaled wait would last slowTime / slowSpeed.
        yield return new WaitForSecondsRealtime(slowTime);
        Time.timeScale = 1;
    }
}

using UnityEngine;

public class BossSlow : MonoBehaviour
{
    [Header("ボスのスロー時間")]
    public float slowTime = 5;//遅くしたままの時間
    [Header("ボスのスローの割合")]
    public float slowSpeed = 0.2f;//遅くする割合

    public void SlowEffect()
    {
        Time.timeScale = slowSpeed;
        Invoke("SlowResume", slowTime); 
    }

    public void SlowResume()
    {
        Time.timeScale = 1;
    }
}

using UnityEngine;

public class Slow : MonoBehaviour
{
    public void SlowEffect()
    {
        Time.timeScale = Gamemanager.instance.slow_speed;

        // The slow lasts player_D_time / slow_duration seconds of real time. Invoke delays use
        // scaled time, so the delay is that time times slow_speed: 3 s / 3 at 0.8 waits 0.8 s.
        Invoke("SlowResume", Gamemanager.instance.player_D_time / Gamemanager.instance.slow_duration * Gamemanager.instance.slow_speed);
    }

    public void SlowResume()
    {
        Time.timeScale = 1.0f;
    }
}

using UnityEngine;

public class Slow : MonoBehaviour
{
    public void SlowEffect()
    {
        Time.timeScale = Gamemanager.instance.slow_speed;

        // Invoke delays use scaled time, so the actual real-time wait is the delay divided by
        // slow_speed. For example, a 0.5 s delay at 0.25 takes 2 s of real time.
        Invoke("SlowResume", Gamemanager.instance.player_D_time / Gamemanager.instance.slow_duration);
    }

    public void SlowResume()
    {
        Time.timeScale = 1.0f;
    }
}

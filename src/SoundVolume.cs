/*
 * VolDown and VolUp each arm a cooldown when none is running, by setting inputFlag and resetting
 * t. Update advances t by frame time until it reaches time, then clears inputFlag.
 */
using UnityEngine;

public class SoundVolume : MonoBehaviour
{
    bool inputFlag = false;

    float t = 0;

    [SerializeField] private float time = 0;

    public void VolDown()
    {
        if (!inputFlag)
        {
            inputFlag = true;

            t = 0;
        }
    }

    public void VolUp()
    {
        if (!inputFlag)
        {
            inputFlag = true;

            t = 0;
        }
    }

    void Update()
    {
        if (t < time)
        {
            t += Time.deltaTime;
        }
        else
        {
            inputFlag = false;
        }
    }
}

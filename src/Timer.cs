/*
 * Counts time up in fixed steps while timerStart is set and raises timerEnd once countTime is
 * reached.
 */
using System.Timers;
using UnityEngine;

public class Timer : MonoBehaviour
{
    [Header("カウントダウンの時間")]
    [SerializeField] float countTime = 10.0f;
    // Start is called before the first frame update
    private float time;

    public bool timerStart;
    public bool timerEnd;


    void Start()
    {

    }

    public void FixedUpdate()
    {
        if(timerStart)
        {
            if (0 <= time && time < countTime)
            {
                time += Time.deltaTime;
                Debug.Log(time);
                

            }
            else if (time >= countTime)
            {
                //終わったらスタート画面が消えて始まる感じ
                timerEnd = true;
            }
        }
        else
        {
            // Clearing timerStart resets the count to zero; with countTime 10 and a 0.02 fixed
            // step, timerEnd follows after 500 steps.
            time = 0;
        }

        Mathf.Ceil(countTime - time);
    }

}

/*
 * Starts the title clip in Start. On any physics step where playback has reached endTime, it stops
 * the clip and replays it from the beginning, so the music loops every endTime seconds rather than
 * at the clip's end.
 */
using UnityEngine;

public class titleBGM : MonoBehaviour
{
    [Header("初めのBGMの終了秒数")]
    [SerializeField] private float endTime = 27.3651f;      //初めのBGMの終了秒数

    [Header("タイトルBGM")]
    [SerializeField] private AudioSource firstBGM;

    private bool changeFlag1 = false;
    private bool changeFlag2 = false;


    private void Start()
    {
        firstBGM.Play();
    }

    private void FixedUpdate()
    {
        if (firstBGM.time >= endTime)
        {   
            firstBGM.Stop();
            firstBGM.Play();
        }
    }
}

/*
 * Plays the battle music in two phases, switched by Gamemanager.instance.bossPowerUpFlag and
 * checked in Update each frame. Before the power-up, firstBGM and first2BGM take turns: when the
 * playing one passes endTime, the other starts at loopStartTime and the first is stopped, so the
 * section from loopStartTime to endTime repeats. After the power-up, secondBGM fades in while both
 * first sources fade out by fadeInBGM per frame. secondBGM then loops by jumping back to
 * loopStartTime2nd whenever it reaches endTime2nd.
 */
using UnityEngine;

public class BGM : MonoBehaviour
{   
    [Header("初めのBGMのループ開始秒数")]
    [SerializeField] private float loopStartTime = 6.8f;   //初めのBGMのループ開始秒数

    [Header("初めのBGM")]
    [SerializeField] private AudioSource firstBGM;
    [SerializeField] private AudioSource first2BGM;

    [Header("初めのBGMの終了秒数")]
    [SerializeField] private float endTime = 27.3651f;      //初めのBGMの終了秒数

    [Header("パワーPowUPBGMの秒数")]
    [SerializeField] private float powBGMtime = 0.8f;       //パワーPowUPBGMの秒数

    [Header("PowUPBGMの開始秒数")]
    [SerializeField] private float StartTimePow = 6.05f;      //PowUPBGMの開始秒数
    [Header("PowUPBGMの終了秒数")]
    [SerializeField] private float endTimePow = 6.88f;      //PowUPBGMの終了秒数

    [Header("PowUP後のBGM")]
    [SerializeField] private AudioSource powUpBGM;

    [Header("２番目のBGM")]
    [SerializeField] private AudioSource secondBGM;
    [Header("2ndBGMの終了秒数")]
    [SerializeField] private float endTime2nd = 6.83f;      //2ndBGMの終了秒数

    [Header("2ndBGMのループ開始秒数")]
    [SerializeField] private float loopStartTime2nd;

    [Header("フェード係数")]
    [SerializeField] private float fadeInBGM = 0.01f;       //フェード係数

    private bool changeFlag1 = false;
    private bool changeFlag2 = false;

    [Header("ボリューム値＝0.40")]
    [SerializeField] private float vol;

    private void Start()
    {
        changeFlag1 = false;
        changeFlag2 = false;

        // Starting at zero volume makes the first power-up frame take the branch that calls
        // secondBGM.Play.
        secondBGM.volume = 0;

    }

    private void Update()
    {
        if (!Gamemanager.instance.bossPowerUpFlag)
        {   //パワーアップ前
            if (Gamemanager.instance.CountDownFlag)
            {
                firstBGM.Play();
            }
            // With the defaults, each hand-over jumps from 27.3651 s back to 6.8 s, so the
            // repeated section lasts about 20.57 s.
            if ((firstBGM.time >= endTime || first2BGM.time >= endTime) && !changeFlag1)
            {
                if (firstBGM.isPlaying)
                {
                    first2BGM.time = loopStartTime;

                    first2BGM.Play();

                    firstBGM.Stop();

                    return;
                }
                else if (first2BGM.isPlaying)
                {
                    firstBGM.time = loopStartTime;

                    firstBGM.Play();

                    first2BGM.Stop();

                    return;
                }
            }

        }
        else
        {   //パワーアップ後

            // The fade steps once per frame, not per second. At 0.01 per step the volume climbs
            // from 0 and stops rising just past vol: about 0.41 for a vol of 0.40, after roughly
            // 41 frames.
            if (secondBGM.volume <= 0)
            {
                secondBGM.Play();
                secondBGM.volume += fadeInBGM;
            }
            else if (secondBGM.volume > 0 && secondBGM.volume <= vol)
            {
                secondBGM.volume += fadeInBGM;
            }

            firstBGM.volume -= fadeInBGM;
            first2BGM.volume -= fadeInBGM;

            if (firstBGM.volume <= 0 && first2BGM.volume <= 0)
            {
                firstBGM.Stop();
                first2BGM.Stop();
            }

            if (secondBGM.time >= endTime2nd)
            {
                secondBGM.Stop();
                secondBGM.time = loopStartTime2nd;
                secondBGM.Play();
            }

        }
    }
}

/*
 * Drives the ready/go countdown shown before each wave while Gamemanager's CountDownFlag is set.
 * It counts time down from CountDownTime with gameState false, then shows Go for goTime seconds
 * with gameState true. After that it hides the display, clears the flag and resets itself for the
 * next run. A beep plays once as the shown number enters 3, 2 and 1, a separate clip plays once
 * when time reaches zero, and the beeped booleans latch each sound until the reset.
 */
using TMPro;
using UnityEngine;

//ゲーム開始のカウント(カウント後にゲームスタート)をします。
//フェードイン、フェードアウトで使われます。アタッチしてください。
public class CountDown : MonoBehaviour 
{
    [SerializeField]
    public TextMeshProUGUI timerText; // カウント減っていくTextMesh
    public TextMeshProUGUI readyText; // 最初に表示されるテキスト(Ready)
    public TextMeshProUGUI waveText; //waveのテキスト

    public GameObject readyGoObject; // ReadyとGoを表示する
    private float time; // ゲーム開始前の待機時間が設定されます。



    public float goTime = 0.3f; // goと表示されている秒数

    float countTime;



    [Header("カウントダウン音源")]
    [SerializeField]
    private AudioSource countDownAudio;

    [SerializeField]
    private AudioClip countDownClip;

    [SerializeField]
    private AudioClip countDownClipGo;


    private bool threeBeeped;
    private bool twoBeeped;
    private bool cdFlag2;
    private bool oneBeeped;
    private bool goBeeped;

    void Start()
    {
        this.time = Gamemanager.instance.CountDownTime; // CountDownTimeがin_outで設定されたものが入ります。
        // This replaces any inspector-assigned countDownAudio with this object's own AudioSource.
        countDownAudio = GetComponent<AudioSource>();
    }

    public void Update()
    {
        if (Gamemanager.instance.CountDownFlag == true) // CountDown___関数でtrueになります。
        {

            if (this.time >= 0) // readyと表示・Gameの動き止める
            {
                Gamemanager.instance.gameState = false;
                this.readyGoObject.SetActive(true);
                waveText.text = "WAVE  " + Gamemanager.instance.waveCount.ToString();
                this.time -= Time.deltaTime;
                // Ceil keeps the shown number on the upper whole second. For example, time 2.4
                // shows 3 and time 0.2 shows 1.
                countTime = Mathf.Ceil(this.time); //小数点以下切り上げ
                this.timerText.text = countTime.ToString("F0");
            }
            else if (-goTime < this.time && this.time < 0) // GOと表示・Readyテキスト消す・Gameの動き動かさせる
            {
                this.time -= Time.deltaTime;
                this.readyText.enabled = false;
                waveText.enabled = false;
                this.timerText.text = "Go!";

                Gamemanager.instance.gameState = true;
            }
            else if (this.time <= -goTime) // タイマー隠す・InDownFlagをfalseにする・time初期化 これトータルn+m秒で終了
            {
                this.readyGoObject.SetActive(false);
                Gamemanager.instance.gameState = true;
                Gamemanager.instance.CountDownFlag = false;
                // Resets time, the texts and the beep latches for the next countdown.
                time = Gamemanager.instance.CountDownTime;
                this.readyText.enabled = true;
                waveText.enabled = true;
                threeBeeped = twoBeeped = oneBeeped = goBeeped = false;
            }


            // countTime is refreshed only in the first branch, after the decrement, so it keeps
            // its last value during Go. For example, time 2.7 gives countTime 3, which plays the
            // three beep once.
            if (countTime <= 3 && countTime > 2)
            {
                if(threeBeeped == false)
                {
                    countDownAudio.PlayOneShot(countDownClip);
                    threeBeeped = true;
                }

            }
            else if ((countTime <= 2) && (countTime > 1))
            {
                if (twoBeeped == false)
                {
                    countDownAudio.PlayOneShot(countDownClip);
                    twoBeeped = true;
                }

            }
            else if ((countTime <= 1) && (countTime > 0))
            {
                if (oneBeeped == false)
                {
                    countDownAudio.PlayOneShot(countDownClip);
                    oneBeeped = true;
                }

            }
            else if((time <= 0) && (goBeeped == false))
            {
                countDownAudio.PlayOneShot(countDownClipGo);
                goBeeped = true;
            }

        }
    }
}

/*
 * Sets up and animates the end-of-stage congratulation screen. Start chooses the message and
 * whether final-clear mode (lastClearFlag) is on, using waveCountTemp, stageCount, continueCount,
 * gameStartFlag and junkieFlag, and that mode hides the next button at first. Update then shows
 * the button after waitTime seconds and spawns pairs of firework particles at random positions. It
 * also plays a spark sound about every 1.24 seconds and, on stage 10, cycles the text colour
 * between yellow and pink.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class congraText : MonoBehaviour
{
    public TextMeshProUGUI congra;

    private float t = 0;

    private bool colorFlag = false;

    [SerializeField]
    private float time = 0.01f;

    Color32 color = new Color32(247, 255, 76, 255); // 最初の色（黄色）
    Color32 color2 = new Color32(255, 76, 192, 255); // 2色目（ピンク）

    [SerializeField]
    private GameObject nextButton;

    private float wait;

    [SerializeField]
    private float waitTime = 2f;



    [SerializeField]
    private ParticleSystem particle1;

    [SerializeField]
    private ParticleSystem particle2;


    [SerializeField]
    private float feverTime = 0.2f;

    private bool lastClearFlag;

    private float feverT;

    private float clipTime = 1.24f;

    //クリア座標
    private float yPos;

    [Header("火花音")]
    [SerializeField]
    private AudioClip feverClip;

    [Header("音源")]
    [SerializeField]
    private AudioSource audioSurce;

    // Start is called before the first frame update
    void Start()
    {
        color = new Color32(247, 255, 76, 255); // 最初の色（黄色）
        color2 = new Color32(255, 76, 192, 255); // 2色目（ピンク）

        // Only wave 9 sets text here. In stage 9, a run with no continues started from a new game
        // shows the questioning message and keeps the next button. Other stage 9 runs, stage 10
        // and any other stage hide the button and turn on final-clear effects.
        if(Gamemanager.instance.waveCountTemp == 9) //Wave9終了時
        {
            if(Gamemanager.instance.stageCount == 9) //Stage9終了時
            {
                if((Gamemanager.instance.continueCount == 0) && (Gamemanager.instance.gameStartFlag == true)) //Stage9全ノーミスクリア時かつ、ニューゲームがOnのとき
                {
                    congra.enabled = true; //テキスト有効化
                    congra.color = color; //色変更
                    congra.text = "CONGRATULATIONS...?"; //テキスト変更
                }
                else //Stage9途中でやられた or ニューゲーム以外だったとき
                {
                    congra.enabled = true; //テキスト有効化
                    congra.color = color; //色変更
                    congra.text = "CONGRATULATIONS !!!";  //テキスト変更
                    nextButton.SetActive(false);
                    lastClearFlag = true;
                }
            }
            else if (Gamemanager.instance.stageCount == 10) //Stage10終了時
            {
                congra.enabled = true; //テキスト有効化
                congra.color = color;//色変更
                congra.text = "THANS FOR PLAYING!!"; //テキスト変更
                nextButton.SetActive(false);
                lastClearFlag = true;
                // Stage 10 lowers the lowest spawn height from 0 to -6 and shortens the particle
                // interval by a quarter, from 0.2 to 0.15 s by default.
                yPos = -6;
                feverTime *= 0.75f;
            }
            else //それ以外
            {
                congra.enabled = true; //テキスト有効化
                congra.color = color;//色変更
                congra.text = "CONGRATULATIONS !!!"; //テキスト変更
                nextButton.SetActive(false);
                lastClearFlag = true;

            }
        }


        // The junkie flag applies the final-clear setup regardless of wave or stage, and its text
        // replaces any set above.
        if (Gamemanager.instance.junkieFlag == true)
        {
            congra.enabled = true; //テキスト有効化
            congra.color = color;//色変更
            congra.text = "CONGRATULATIONS !!!"; //テキスト変更
            nextButton.SetActive(false);
            lastClearFlag = true;
        }


    }

    // Update is called once per frame
    void Update()
    {
        if (lastClearFlag == true)
        {

            wait += Time.deltaTime;
            feverT += Time.deltaTime;

            if (Gamemanager.instance.stageCount == 10)
            {
                // t moves by time (0.01 by default) each frame and reverses at 0 and 1, so one
                // yellow-to-pink sweep takes about 100 frames.
                congra.color = Color.Lerp(color, color2, t); //色を徐々に変更させる手法

                if (t >= 1)
                {
                    colorFlag = true;
                }
                else if (t <= 0)
                {
                    colorFlag = false;
                }

                if (colorFlag == false)
                {
                    t += time;
                }
                else
                {
                    t -= time;
                }
            }

            if (wait >= waitTime)
            {
                // Raising waitTime to the running wait keeps this condition true on later frames,
                // so the button stays enabled.
                waitTime = wait;
                nextButton.SetActive(true);
            }

            // Both particle blocks share this check, and feverT is reset only by the sound block.
            // So once feverT passes feverTime, two particles spawn every frame until feverT passes
            // clipTime and restarts.
            if(feverT > feverTime)
            {
                // Float Random.Range includes both ends, so x spans -10 to 11 and y spans yPos (0,
                // or -6 on stage 10) to 7.
                float x = Random.Range(-10f, 11f);
                float y = Random.Range(yPos, 7);

                //パーティクル
                ParticleSystem PS = Instantiate(particle1);
                PS.transform.position = new Vector3(x, y, 0);
                PS.Play();

                //プレハブを消す
                Destroy(PS.gameObject, Gamemanager.instance.colTime);
            }

            if (feverT > feverTime)
            {
                float x = Random.Range(-10f, 11f);
                float y = Random.Range(yPos, 7);

                //パーティクル
                ParticleSystem PS = Instantiate(particle2);
                PS.transform.position = new Vector3(x, y, 0);
                PS.Play();

                //プレハブを消す
                Destroy(PS.gameObject, Gamemanager.instance.colTime);
            }

            // Resetting feverT here also restarts the particle timing, so sound and particle
            // bursts share one cycle of about 1.24 s.
            if(feverT > clipTime)
            {
                audioSurce.pitch = 3;
                audioSurce.PlayOneShot(feverClip);
                feverT = 0;
            }



        }
    }
}

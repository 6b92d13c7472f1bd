/*
 * A thrown bomb that eases toward targetPosition while spinning. After stopTime seconds it hands
 * its x and y movement to physics, spawns an area effect and starts a countdown. The countdown
 * shows whole seconds in countDounTxt, beeps once for each of 5 to 1, plays two explosion sounds
 * at zero and destroys itself one physics step later. It is also destroyed outside Gamemanager's x
 * bounds, or after a set number of collisions with the player.
 */
using UnityEngine;
using TMPro;

public class junkie_Chel : MonoBehaviour
{
    public BoxCollider bulletCol;
    int Colcount = 0;

    [SerializeField] [Header("設置位置まで移動する速度")] private float speed;
    [SerializeField] [Header("設置位置※xのみ触る。それ以外は0固定")] Vector3 targetPosition;
    [SerializeField] [Header("回転角度(ラジアン)")] private float rot;
    [Header("回転を緩める位置の遊び(0.1-0.5ぐらいで)")] float xRange = 0.2f;
    [SerializeField] [Header("設置位置に到着したときの回転数(×比率：0.x)")] private float stopRot = 0.25f;
    [SerializeField] [Header("弾が止まるまでの時間")] private float stopTime = 3f;
    [SerializeField] [Header("笑顔→爆破までの時間")] private float smileTime;
    private float sTime;
    private float time;
    [SerializeField] float pitch = 1f;
    [SerializeField] float stopClipPitch = 0.8f;
    [SerializeField] TextMeshProUGUI countDounTxt;
    public bool stopFlag;
    float cdTime = 6f;
    float yPos;

    Rigidbody rb;
    [Tooltip("爆発範囲エフェクト(パーティクル)")] [SerializeField]ParticleSystem areaEffect;
    [Header("投てき音")] [SerializeField] AudioClip throwClip;
    [Header("停止音")] [SerializeField] AudioClip stopClip;
    [Header("カウントダウン音")] [SerializeField] AudioClip countDownClip;
    [Header("爆発音1")] [SerializeField] AudioClip bombClip;
    [Header("爆発音2")] [SerializeField] AudioClip bombClip2;
    [Header("ボム音源")] [SerializeField] AudioSource bombSurce;
    [Header("音源")] [SerializeField] AudioSource audioSurce;
    int countTime;
    bool bombFlag;

    void Awake()
    {

        bulletCol = this.GetComponent<BoxCollider>();
        // Explosion sounds go through the Enemy object's source, so they keep playing after this
        // object is destroyed.
        bombSurce = GameObject.Find("Enemy").GetComponent<AudioSource>();
        // Random.Range with floats includes both ends, so the target lands between 1 below and 1.1
        // above the spawn height.
        yPos = Random.Range(-1f, 1.1f);
        targetPosition.y = this.transform.position.y + yPos;
    }

    void FixedUpdate()
    {
        Transform ownTransform = transform;
        if (ownTransform.position.x >= Gamemanager.instance.bullet_crash_r || ownTransform.position.x <= Gamemanager.instance.bullet_crash_l)
        {
            Destroy(gameObject);
        }   
        Transform myTransform = this.gameObject.GetComponent<Transform>();
        if (stopFlag)
        {
            t += Time.deltaTime;
            // The int cast truncates: with cdTime 6, t 0.02 gives 5.98 and shows 5, so the display
            // starts at 5; past 6 seconds, values such as -0.5 also become 0.
            countTime = (int)(cdTime - t);
            countDounTxt.text = countTime.ToString("d1");
            // bombFlag is set on the step that plays the explosion, so destruction comes on the
            // following step.
            if (bombFlag)
            {
                Destroy(gameObject);
                return;
            }
            // countTime is a whole number, so each branch matches one value from 5 down to 1, and
            // the last branch matches zero or less. The latches make each sound play once,
            // although this step runs many times per second.
            if (countTime <= 5f && countTime > 4f)
            {
                if (!fiveBeeped)
                {
                    audioSurce.PlayOneShot(countDownClip);
                    fiveBeeped = true;
                }
            }
            else if (countTime <= 4f && countTime > 3f)
            {
                if (!fourBeeped)
                {
                    audioSurce.PlayOneShot(countDownClip);
                    fourBeeped = true;
                }
            }
            else if (countTime <= 3f && countTime > 2f)
            {
                if (!threeBeeped)
                {
                    audioSurce.PlayOneShot(countDownClip);
                    threeBeeped = true;
                }
            }
            else if (countTime <= 2f && countTime > 1f)
            {
                if (!twoBeeped)
                {
                    audioSurce.PlayOneShot(countDownClip);
                    twoBeeped = true;
                }
            }
            else if (countTime <= 1f && countTime > 0.1f)
            {
                if (!oneBeeped)
                {
                    audioSurce.PlayOneShot(countDownClip);
                    oneBeeped = true;
                }
            }
            else if (countTime <= 0.1f)
            {
                if (!explosionSounded)
                {
                    bombSurce.PlayOneShot(bombClip, 0.3f);
                    bombSurce.PlayOneShot(bombClip2, 0.3f);
                    explosionSounded = true;
                    bombFlag = true;
                }
            }
        }
        else
        {

            time += Time.deltaTime;
            if (time >= stopTime)
            {
                // The pitch is set before AreaEffe, so the stop sound and the later beeps play at
                // stopClipPitch.
                audioSurce.pitch = stopClipPitch;
                Rigidbody rb = this.gameObject.GetComponent<Rigidbody>();
                rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezePositionZ;
                // The final constraints freeze x and y rotation and z position, leaving x and y
                // movement and z spin to physics.
                rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
                AreaEffe();
                stopFlag = true;
            }
            // Lerp covers speed times deltaTime of the remaining distance each step, so the bomb
            // slows as it nears the target; speed 5 with a 0.02 step covers 10 percent per step.
            myTransform.position = Vector3.Lerp(myTransform.position, targetPosition, speed * Time.deltaTime);
            // Rotate takes degrees, so this spins rot degrees per second.
            this.gameObject.transform.Rotate(new Vector3(0, 0, rot) * Time.deltaTime);
        }


    }

    private void OnCollisionEnter(Collision collision)
    {

        if (collision.gameObject.tag == "Player")
        {
            Colcount++;
        }
        // This check runs on every collision, not only player ones, and destroys the bomb only on
        // an exact match.
        if (Colcount == Gamemanager.instance.colCount)
        {
            Destroy(gameObject);
        }
    }

    bool threeBeeped = false;
    bool twoBeeped = false;
    bool cdFlag2 = false;
    bool oneBeeped = false;
    bool explosionSounded = false;
    bool fiveBeeped = false;
    bool fourBeeped = false;
    float t = 0;
    /// <summary>
    /// Plays the stop sound and spawns the area effect at this position; the effect is removed
    /// after Gamemanager.colTime seconds.
    /// </summary>
    public void AreaEffe()
    {
        audioSurce.PlayOneShot(stopClip);
        ParticleSystem particle = Instantiate(areaEffect);
        particle.transform.position = this.transform.position;
        particle.Play();
        Destroy(particle.gameObject, Gamemanager.instance.colTime);
    }
}

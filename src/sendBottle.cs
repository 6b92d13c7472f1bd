/*
 * Runs the bottle-capping sequence as a chain of coroutines, started when sendCheck.checkAll is
 * set. CapSet locks swinging and candy drops and tweens the cap down with DOTween. CheckCap then
 * rejects the cap if checkCol flags a collision or the order isn't cleared, or accepts it: it
 * scores and rates the bottle and pauses the round timer. An accepted bottle moves away, is hidden
 * and reset by ResumeBottle, and rises back in NextBottle. inputFlag stays set through the whole
 * chain, so no second sequence starts until it ends.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;

public class sendBottle : MonoBehaviour
{
    [SerializeField]
    private sendCheck sendCheck;
    [SerializeField]
    private candyFall candyFall;
    [SerializeField]
    private checkCol checkCol;
    [SerializeField]
    private candyNumCheck candyNumCheck;
    [SerializeField]
    private time timeScr;
    [SerializeField]
    private Shake shake;
    [SerializeField]
    private float shakeTime;
    [SerializeField]
    private float shakeSpeed;
    [SerializeField]
    private orderList orderList;

    [SerializeField]
    private GameObject bottleObj;
    [SerializeField]
    private GameObject capObj;

    [Header("キャップの移動位置")]
    [SerializeField]
    private Vector3 capPos = new Vector3(3.1f, 0, 0);
    [Header("キャップを締める時間")]
    [SerializeField]
    private float capTime;
    [Header("移動先の位置")]
    [SerializeField]
    private Vector3 movePos = new Vector3(11.3f, 0, 0);
    [Header("ベリーグッドなキャンディ数")]
    [SerializeField]
    private int veryGoodNum;
    private bool inputFlag;

    [Header("移動時間")]
    [SerializeField]
    private float moveTime;
    [Header("ビンのフェードイン")]
    [SerializeField] 
    private float bottleTime;
    [SerializeField]
    private SpriteRenderer capSpr;
    [SerializeField]
    private SpriteRenderer bottleSpr;
    [SerializeField]
    private SpriteRenderer frontSpr;
    [SerializeField]
    private SpriteRenderer backSpr;
    [SerializeField]
    private SpriteRenderer packageSpr;

    public bool swingLockFlag;
    private float t;

    //サウンド
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip capSetClip;
    [SerializeField] private AudioClip capOKclip;
    [SerializeField] private AudioClip capNGclip;

    //ビンの数
    [SerializeField] public int bottleScore;

    public bool goodFlag;
    public bool veryGoodFlag;
    public bool badFlag;

    private void Start()
    {
        // timer is read once here; NextBottle uses this value as its fade fraction.
        t = timeScr.timer;
    }

    void FixedUpdate()
    {       
        if (sendCheck.checkAll)
        {
            if (!inputFlag)
            {
                inputFlag = true;
                // Clearing checkAll consumes the request, so one press starts one sequence.
                sendCheck.checkAll = false;
                StartCoroutine(CapSet()); 
            }   
        }        
    }

    /// <summary>
    /// ビンの移動及びキャップセット
    /// </summary>
    IEnumerator CapSet()
    {
        audioSource.PlayOneShot(capSetClip);
        swingLockFlag = true;
        // While fallCandyFlag is set, touchInput.OnClick drops no candy.
        candyFall.fallCandyFlag = true;
        capSpr.color = Color.white;

        capObj.transform.DOMove(new Vector3(0f, -1.3f, 0f), capTime).SetEase(Ease.OutSine);
        // The wait matches the tween length, so the check runs only once the cap has arrived.
        yield return new WaitForSeconds(capTime);

        // Yielding on the named coroutine waits for the whole rest of the chain to finish.
        yield return StartCoroutine("CheckCap");

    }

    /// <summary>
    /// CAPがセット出来てるかをチェック
    /// </summary>
    IEnumerator CheckCap()
    {
        // On rejection the cap slides back to capPos and is hidden, and swinging is unlocked at
        // once. Candy drops and new sequences are allowed only after capTime.
        if(checkCol.capCheckFlag || !orderList.clearFlag)
        {
            badFlag = true;
            shake.CameraShake(shakeTime, shakeSpeed);
            audioSource.PlayOneShot(capNGclip);
            capObj.transform.DOMove(capPos, capTime).SetEase(Ease.OutSine);
            capSpr.color = Color.clear;
            swingLockFlag = false;
            yield return new WaitForSeconds(capTime);
            candyFall.fallCandyFlag = false;
            inputFlag = false;
        }
        else
        {
            audioSource.PlayOneShot(capOKclip);
            bottleScore++;
            // nFlag 1 together with timeStopFlag makes time.cs take its bonus off the elapsed
            // count once, on the first stopped frame.
            timeScr.nFlag = 1f;
            packageSpr.enabled = true;
            // The comparison is strict, so with veryGoodNum 5, six candies rate very good and five
            // rate good.
            if(candyNumCheck.candyNum > veryGoodNum)
            {
                veryGoodFlag = true;
            }
            else
            {
                goodFlag = true;
            }
            
            timeScr.timeStopFlag = true;
            yield return StartCoroutine("MoveBottle");
        }        
    }
       
    /// <summary>
    /// ビンの移動
    /// </summary>
    IEnumerator MoveBottle()
    {
        bottleObj.transform.DOMove(movePos, moveTime).SetEase(Ease.InOutCirc);
        yield return new WaitForSeconds(moveTime);
        yield return StartCoroutine("ResumeBottle");
    }

    /// <summary>
    /// ビンの復活
    /// </summary>
    IEnumerator ResumeBottle()
    {
        // Putting nFlag back to 0 means a later stop gives no bonus unless another cap is
        // accepted.
        timeScr.nFlag = 0f;
        Debug.Log("ResumeBottle");
        capSpr.color = Color.clear;
        capObj.transform.DOMove(capPos, capTime).SetEase(Ease.OutSine);
        frontSpr.color = Color.clear;
        backSpr.color = Color.clear;
        bottleSpr.color = Color.clear;
        // The cap's return tween runs without a wait, while the hidden bottle jumps to y -3.3,
        // from which NextBottle tweens it up to y -1.3.
        bottleObj.transform.position = new Vector3(0, -3.3f, 0);
        yield return StartCoroutine("NextBottle");
    }


    /// <summary>
    /// 次のビン出現
    /// </summary>
    IEnumerator NextBottle()
    {
        Debug.Log("NextBottle");          

        // The three bottle sprites fade by the timer value read at Start; Color.Lerp clamps, so 0
        // gives white and 1 or more gives clear.
        frontSpr.color = Color.Lerp(Color.white, Color.clear, t);
        backSpr.color = Color.Lerp(Color.white, Color.clear, t);
        bottleSpr.color = Color.Lerp(Color.white, Color.clear, t);
        packageSpr.enabled = false;

        bottleObj.transform.DOMove(new Vector3(0, -1.3f, 0), bottleTime).SetEase(Ease.OutSine);
        // The timer, candy drops and swinging resume as the bottle starts rising. inputFlag clears
        // only after bottleTime, so a new sequence can't begin before the bottle is in place.
        timeScr.timeStopFlag = false;
        candyFall.fallCandyFlag = false;
        swingLockFlag = false;
        yield return new WaitForSeconds(bottleTime);
        inputFlag = false;
    }



}

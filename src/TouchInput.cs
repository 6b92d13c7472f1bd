/*
 * Links a candy's pointer events to other scripts. Pointer entry records this candy's number in
 * selectCandy. A click asks candyFall for a shot unless a candy is already falling. The box
 * collider is switched on once the countdown sets cdFlag4.
 */
using UnityEngine;

public class touchInput : MonoBehaviour
{
    [SerializeField] 
    private selectCandy selectCandy;
    [SerializeField]
    private candyFall candyFall;
    [SerializeField]
    private CountDown51 countDown51;
    [SerializeField]
    private controll controll;
    [SerializeField]
    private BoxCollider boxCollider;

    private bool inputFlag;

    [Header("キャンディー番号")]
    [SerializeField]
    private int candyCount;    

    void FixedUpdate()
    {
        if (countDown51.cdFlag4)
        {
            boxCollider.enabled = true;
        }
    }


    public void OnClick()
    {
        // OnClick only acts when the left button went down in this same frame.
        if (Input.GetMouseButtonDown(0) && !candyFall.fallCandyFlag)
        {
            Debug.Log("タッチ");
            candyFall.OneShot();
        }        
    }

    public void OnPointer()
    {
        selectCandy.selectCount = candyCount;
        selectCandy.touchInputFlag = true;
    }
}

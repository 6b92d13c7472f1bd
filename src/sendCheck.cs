/*
 * Turns an up-move or north-button press into a checkAll request that lasts one FixedUpdate, and
 * turns a right mouse click into controll.upMoveFlag. Check fires only on a step where either flag
 * is set and inputFlag is clear. Every other step resets checkAll and reloads inputFlag from the
 * current flags.
 */
using UnityEngine;

public class sendCheck : MonoBehaviour
{
    [SerializeField]
    private controll controll;
    public bool checkAll;
    private bool inputFlag;
    private bool clickFlag;

    void Start()
    {
        
    }

    void Update()
    {
        // The one-frame button-down is kept until the next FixedUpdate reads it.
        if(Input.GetMouseButtonDown(1))
        {
            clickFlag = true;
        }
    }

    void FixedUpdate()
    {
        if((controll.upMoveFlag || controll.northButtonFlag) && !inputFlag)
        {
            Check();
        }
        else
        {
            CheckReset();
            // While a press is held, inputFlag is reloaded as true, so the next step again skips
            // Check. Holding a press therefore gives checkAll for one step only, until it is
            // released.
            inputFlag = controll.upMoveFlag || controll.northButtonFlag;
        }
        if(clickFlag && !controll.inputShutOutFlag)
        {          
            // upMoveFlag is set after this step's check, so a click triggers Check on the next
            // FixedUpdate, which then clears the flag again below.
            controll.upMoveFlag = true;   
        }
        else
        {
            controll.upMoveFlag = false;
        }
        clickFlag = false;
    }

    void Check()
    {
        checkAll = true;
        inputFlag = true;
    }

    void CheckReset()
    {
        checkAll = false;
        inputFlag = false;
    }
}

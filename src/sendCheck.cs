using UnityEngine;

public class sendCheck : MonoBehaviour
{
    [SerializeField]
    private controll controll;
    public bool checkAll;
    private bool inputFlag;

    void Start()
    {
        
    }

    void FixedUpdate()
    {
        // inputFlag makes a held input fire Check only on its first tick until it is released.
        if((controll.upMoveFlag || controll.northButtonFlag) && !inputFlag)
        {
            Check();
        }
        else
        {
            CheckReset();
        }
        // A right-click is turned into upMoveFlag here, so a click is acted on one FixedUpdate
        // later.
        if(Input.GetMouseButtonDown(1) && !controll.inputShutOutFlag)
        {          
            controll.upMoveFlag = true;   
        }
        else
        {
            controll.upMoveFlag = false;
        }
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

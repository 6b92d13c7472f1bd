/*
 * Shows the body hit-area sprite to match Gamemanager.bodyColFlag and lets the Select input toggle
 * that flag once per press. OnSelect only records whether the action is held. FixedUpdate does the
 * toggling while gameState is on.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class pCol : MonoBehaviour
{
    [SerializeField] private SpriteRenderer bodyColSpr;

    public bool selectFlag;
    private bool inputFlag;

    void Start()
    {
        bodyColSpr.enabled = false;
    }

    void FixedUpdate()
    {
        if(Gamemanager.instance.gameState){
            //体の当たり判定のON/OFF
            if(Gamemanager.instance.bodyColFlag)
            {
                bodyColSpr.enabled = true;
            }
            else{
                bodyColSpr.enabled = false;
            }
            // inputFlag makes a held press toggle only once and is cleared on release. The sprite
            // shows the new flag on the next fixed step, because it is set before the toggle.
            if(selectFlag){
                if(!inputFlag){
                        Gamemanager.instance.bodyColFlag = !Gamemanager.instance.bodyColFlag;
                        inputFlag = true;
                }
            }
            else{
                inputFlag = false;
            }
        }
    }
    public void OnSelect(InputAction.CallbackContext context)
    {
        switch (context.phase)
        {
            case InputActionPhase.Performed:
                selectFlag = true;
                break;
            
            case InputActionPhase.Canceled:
                selectFlag = false;
                break;
        }
    }
}

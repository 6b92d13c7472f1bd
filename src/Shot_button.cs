/*
 * Turns shot input into Gamemanager.instance.Button_S. Touch triggers and the input action set
 * shotFlag, and FixedUpdate copies it into Button_S on each physics step, so shooting continues
 * for as long as the input is held.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem.UI;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;

public class Shot_button : MonoBehaviour
{
    [SerializeField] RectTransform s_button;
    private Vector3 touchPos;

    [SerializeField] Canvas buttonCanvas;

    bool shotFlag = false;

    public void FixedUpdate()
    {
        // While the canvas is disabled, Button_S keeps whatever value it had last.
        if (!buttonCanvas.enabled)
        {   //UIキャンバスオフなら抜ける
            return;
        }

        if (shotFlag)
        {   //ホールドで発射
            Gamemanager.instance.Button_S = true;
        }
        else if (!shotFlag)
        {
            Gamemanager.instance.Button_S = false;
        }
    }

    public void TriggerOn()
    {   //タッチパッドで発射
        shotFlag = true;
    }

    public void TriggerOff()
    {   //発射終了
        shotFlag = false;
    }

    public void OnShot(InputAction.CallbackContext context)
    {   //ホールドで発射
        // Only press and release change the flag; the Performed phase is ignored, so a hold keeps
        // shotFlag true until Canceled.
        switch (context.phase)
        {
            case InputActionPhase.Started:  //プレス
                shotFlag = true;
                break;

            case InputActionPhase.Canceled: //リリース
                shotFlag = false;
                break;
        }
    }

}

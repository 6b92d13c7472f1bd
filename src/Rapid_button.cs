/*
 * Mirrors a held fire input into Gamemanager.Button_R. Input System callbacks or UI events
 * (TriggerOn and TriggerOff) set shotFlag, and Update copies it into the shared flag every frame
 * while the button canvas is enabled and gameState is on. When either condition is off, Button_R
 * keeps its last value.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;

public class Rapid_button : MonoBehaviour
{
    [SerializeField]
    private RectTransform r_button;

    Vector3 touchPos;

    [SerializeField]
    Canvas buttonCanvas;

    bool shotFlag;

    // Update is called once per frame
    public void Update()
    {
        if (this.buttonCanvas.enabled && Gamemanager.instance.gameState) {
            if (shotFlag) {
                Gamemanager.instance.Button_R = true;

            } else if (!shotFlag) {
                Gamemanager.instance.Button_R = false;
            }
        }
    }

    public void TriggerOn() {
        shotFlag = true;
    }

    public void TriggerOff() {
        shotFlag = false;
    }

    // 入力のあったControlについての情報を受け取る
    public void OnRapidShot(InputAction.CallbackContext context) {
        switch (context.phase)
        {
            // Started is ignored, so the flag is raised only when the action is performed and
            // lowered when it is canceled.
            case InputActionPhase.Started:
                break;
            case InputActionPhase.Performed:
                shotFlag = true;
                break;
            case InputActionPhase.Canceled:
                shotFlag = false;
                break;
        }
    }
}

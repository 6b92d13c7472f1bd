/*
 * UI callbacks that switch the game manager's shared up-button flag on and off.
 */
using UnityEngine;

public class U_button : MonoBehaviour
{
    [SerializeField] Canvas buttonCanvas;

    private void FixedUpdate()
    {
        if(buttonCanvas.enabled) { }
    }

    public void UpButtonOn()
    {
        Gamemanager.instance.Button_U = true;
        // Pressing up also clears the down flag, so a held down state is cancelled.
        Gamemanager.instance.Button_D = false;
    }
    public void UpButtonOff()
    {
        Gamemanager.instance.Button_U = false;
    }
}

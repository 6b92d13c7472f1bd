/*
 * Pressing sets Gamemanager's Button_D and clears Button_U; releasing clears only Button_D.
 */
using UnityEngine;

public class D_button : MonoBehaviour
{

    [SerializeField]
    private Canvas buttonCanvas;

    void FixedUpdate()
    {

    }

    public void DownButtonOn()
    {
        Gamemanager.instance.Button_D = true;
        Gamemanager.instance.Button_U = false;
    }

    public void DownButtonOff()
    {
        Gamemanager.instance.Button_D = false;
    }
}

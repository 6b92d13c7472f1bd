/*
 * Hooks the private NextButton method to the assigned button's onClick event when the scene
 * starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class Next_button : MonoBehaviour
{
    //操作に関するUI
    [SerializeField] Button next_button;

    private void Start()
    {
        next_button.onClick.AddListener(NextButton);
    }

    private void NextButton()
    {

    }
}

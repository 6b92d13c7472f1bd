using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Retry_button : MonoBehaviour
{
    [SerializeField]
    private Button retry_button;
    // Start is called before the first frame update
    void Start()
    {
        // The handler is empty, so clicking this button currently has no effect.
        retry_button.onClick.AddListener(RetryButton);     
    }

    private void RetryButton(){
    }
}

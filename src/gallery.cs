using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// The extra menu's gallery: Title.PressGallery opens it and toggles uiFlag; cancel closes it and
/// hands control back to Title.
/// </summary>
public class gallery : MonoBehaviour
{
    public bool uiFlag;

    [SerializeField, Header("ギャラリーのUI")]
    private GameObject galleryUI;
    [SerializeField]
    private Title title;

    void Update()
    {
        galleryUI.SetActive(uiFlag);
    }

    public void OnCancel(InputAction.CallbackContext context)
    {
        if (!title.galleryFlag || context.phase != InputActionPhase.Performed) return;
        uiFlag = false;
        title.galleryFlag = false;
        title.exPushButton = false;
    }
}

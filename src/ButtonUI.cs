/*
 * Enlarges buttonUI and shows candyButton while the EventSystem has the button selected, and
 * shrinks it back to the unselected size otherwise. It checks every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonUI : MonoBehaviour
{
    private GameObject eventObj;
    [SerializeField] private EventSystem _eventSystem;
    [SerializeField] private GameObject buttonUI;
    private RectTransform buttonSize;
    private GameObject selectedObj;
    [SerializeField] private GameObject candyButton;
    [Header("未選択のボタン横幅")]
    [SerializeField] private int aSizeX = 200;
    [Header("未選択のボタン縦幅")]
    [SerializeField] private int aSizeY = 50;
    [Header("選択中のボタン横幅")]
    [SerializeField] private int bSizeX;
    [Header("選択中のボタン縦幅")]
    [SerializeField] private int bSizeY;

    void Start()
    {
        buttonSize = buttonUI.GetComponent<RectTransform>();

        eventObj = GameObject.Find("EventSystem");
        // Replaces the inspector reference with the component on the object named EventSystem,
        // which must exist when Start runs.
        _eventSystem = eventObj.GetComponent<EventSystem>();
    }

    void Update()
    {
        selectedObj = _eventSystem.currentSelectedGameObject;

        if(buttonUI == selectedObj)
        {
            // The sizes are applied every frame, so any other resizing of this RectTransform is
            // overwritten. bSizeX and bSizeY are 0 unless set in the inspector.
            buttonSize.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, bSizeX);
            buttonSize.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, bSizeY);
            candyButton.SetActive(true);
        }
        else
        {
            buttonSize.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, aSizeX);
            buttonSize.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, aSizeY);
            candyButton.SetActive(false);
        }
    }
}

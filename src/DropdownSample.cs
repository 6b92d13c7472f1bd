/*
 * Shows the two dropdowns' selected indices in a label on button click, or an error text instead.
 */
using UnityEngine;
using TMPro;

public class DropdownSample : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;
    [SerializeField]
    private TMP_Dropdown dropdownWithoutPlaceholder;
    [SerializeField]
    private TMP_Dropdown dropdownWithPlaceholder;

    public void OnButtonClick()
    {
        // Only the placeholder dropdown is tested; values 2 and 0 show as "2 - 0".
        this.text.text = (this.dropdownWithPlaceholder.value > -1)
            ? "Selected values:\n" + this.dropdownWithoutPlaceholder.value + " - " + this.dropdownWithPlaceholder.value
            : "Error: Please make a selection";
    }
}

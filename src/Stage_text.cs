using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Stage_text : MonoBehaviour
{
    // Start is called before the first frame update
    public TextMeshProUGUI StagePoint;
    void Start()
    {
        // This is read once at start, so later changes to waveCount do not update the caption.
        StagePoint.text = "WAVE  " + Gamemanager.instance.waveCount.ToString();
    }
}

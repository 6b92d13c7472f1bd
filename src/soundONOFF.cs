using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;

public class soundONOFF : MonoBehaviour
{
    private bool inputFlag;
    private bool audioFlag;
    [SerializeField]
    private TextMeshProUGUI audioTxt;

    void Update()
    {
        // Writes the global volume every frame, so the flag alone decides sound.
        if (!audioFlag)
        {
            AudioListener.volume = 1;
            audioTxt.text = "SOUND ON";
        }
        else
        {
            AudioListener.volume = 0;
            audioTxt.text = "SOUND OFF";
        }
    }

    public void Onclick()
    {
        audioFlag = !audioFlag;
    }
}

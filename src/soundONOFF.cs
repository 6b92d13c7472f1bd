/*
 * Toggles all game audio. Each Onclick flips soundOff, and every frame Update sets
 * AudioListener.volume to 0 or 1 and the label text to match.
 */
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;

public class soundONOFF : MonoBehaviour
{
    private bool inputFlag;
    private bool soundOff;
    [SerializeField]
    private TextMeshProUGUI audioTxt;

    void Update()
    {
        if (!soundOff)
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
        soundOff = !soundOff;
    }
}

/*
 * Toggles all game audio on and off with the Space key by setting the global AudioListener volume
 * every frame, so a volume set elsewhere is overwritten on the next Update.
 */
using UnityEngine;

public class BGMsetting : MonoBehaviour
{
    [Header("ゆすり移動音")] [SerializeField] AudioClip swingClip;
    [Header("キャンディ選択音")] [SerializeField] AudioClip selectClip;
    [Header("フタしめ音")] [SerializeField] AudioClip closeClip;
    [Header("フタOK音")] [SerializeField] AudioClip okClip;
    [Header("フタNG音")] [SerializeField] AudioClip ngClip;
    [Header("キャンディ落とす音")] [SerializeField] AudioClip fallClip;
    [Header("音源")] [SerializeField] AudioSource audioSurce;
    [SerializeField] controll controll;

    bool soundOff;
    bool inputFlag;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // inputFlag latches the press so that one key-down flips soundOff only once, and it
            // clears on the next frame without a fresh key-down.
            if (!inputFlag)
            {
                inputFlag = true;
                soundOff = !soundOff;
            }
        }
        else
        {
            inputFlag = false;
        }
        if (!soundOff)
        {
            AudioListener.volume = 1f;
        }
        else
        {
            AudioListener.volume = 0f;
        }
    }
}

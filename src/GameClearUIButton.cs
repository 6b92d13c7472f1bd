/*
 * Handles the clear-screen button: after a short input delay it carries the wave's result score
 * into the player score, starts the fade out and updates mode counters. In junkie mode it zeroes
 * every progress counter instead.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GameClearUIButton : MonoBehaviour
{
    [Header("最初の入力不可時間")]
    [SerializeField] private float time = 0.5f;

    [SerializeField] public Button button;

    public GameObject fadeObject;
    public Fade fadeOut;

    private float t;

    private void Start()
    {
        button.Select();
        t = 0f;
    }

    private void Update()
    {
        // t stops growing once it passes time, so the gate in OnClick stays open; with time 0.5,
        // clicks in the first half second do nothing.
        if (t <= time)
        {
            t += Time.deltaTime;
        }

        // Reselected every frame so the button keeps keyboard or gamepad focus.
        button.Select();
    }

    public  void OnClick()
    {
        if (t >= time)
        {
            Gamemanager.instance.stageContinueCount = 0;
            Gamemanager.instance.playerScore = Gamemanager.instance.resultScore;
            fadeObject = GameObject.Find("Fade");
            fadeOut = fadeObject.GetComponent<Fade>();
            fadeOut.FadeOut();

            if (Gamemanager.instance.survivalStartFlag)
            {
                Gamemanager.instance.survivalCount++;
            }

            if (Gamemanager.instance.junkieFlag)
            {
                Gamemanager.instance.waveCount = 0;
                Gamemanager.instance.stageCount = 0;
                Gamemanager.instance.clearCount = 0;
                Gamemanager.instance.waveCountTemp = 0;
                Gamemanager.instance.playerScore = 0;
                Gamemanager.instance.continueCount = 0;
                Gamemanager.instance.stageContinueCount = 0;
            }
        }
    }
}

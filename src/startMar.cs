using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives a 3-2-1 start count from clickScript.clickCount. For 0, 1 and 2 clicks it keeps gameState
/// false, shows text03, text02 or text01 at full alpha with the others at alpha 40, and shows the
/// matching number. From the third click on, it hides the number sprites and ready text and shows
/// "Go!". After countTime seconds it starts the game, unless shakeMar has flagged a hit.
/// </summary>
public class startMar : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer text03;
    [SerializeField]
    private SpriteRenderer text02;
    [SerializeField]
    private SpriteRenderer text01;
    [SerializeField]
    private TextMeshProUGUI readyTxt;
    [SerializeField]
    private TextMeshProUGUI countTxt;

    [SerializeField]
    private clickScript clickScript;

    [SerializeField]
    private shakeMar shakeMar;

    private float t;
    [SerializeField]
    private float countTime = 0.25f;

    void Update()
    {
        if (clickScript.clickCount == 0)
        {
           Gamemanager.instance.gameState = false;
            text03.color = new Color32(15, 27, 185, 255);
            text02.color = new Color32(15, 27, 185, 40);
            text01.color = new Color32(15, 27, 185, 40);
            countTxt.text = "         3";
        }
        else if(clickScript.clickCount == 1)
        {
            Gamemanager.instance.gameState = false;
            text03.color = new Color32(15, 27, 185, 40);
            text02.color = new Color32(15, 27, 185, 255);
            text01.color = new Color32(15, 27, 185, 40);
            countTxt.text = "         2";
        }
        else if(clickScript.clickCount == 2)
        {
            Gamemanager.instance.gameState = false;
            text03.color = new Color32(15, 27, 185, 40);
            text02.color = new Color32(15, 27, 185, 40);
            text01.color = new Color32(15, 27, 185, 255);
            countTxt.text = "         1";
        }
        else
        {
            // t counts only from the third click, so countTime measures how long "Go!" is on
            // screen.
            t += Time.deltaTime;
            text03.enabled = false;
            text02.enabled = false;
            text01.enabled = false;
            readyTxt.enabled = false;
            countTxt.text = "Go!";
            if (t > countTime && !shakeMar.damageFlag)
            {
                countTxt.enabled = false;
                // gameState is set every frame once the delay has passed. After a boss hit,
                // damageFlag blocks this so that shakeMar's stop is not undone.
                Gamemanager.instance.gameState = true;
            }
        }
    }
}

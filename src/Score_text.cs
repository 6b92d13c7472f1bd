/*
 * Shows Gamemanager.instance.playerScore as a ten-digit, zero-padded number inside a TextMeshPro
 * mspace tag so the digits are fixed-width. The text is rebuilt only when the score differs from
 * the cached oldscorePoint.
 */
using UnityEngine;
using TMPro;

public class Score_text : MonoBehaviour
{
    public TextMeshProUGUI scorePoint;  //スコアボードのテキストデータ

    public int oldscorePoint;

    private void Start()
    {
        scorePoint.text = "<mspace=16px>" + Gamemanager.instance.playerScore.ToString("d10") + "</mspace>";
        oldscorePoint = Gamemanager.instance.playerScore;
    }

    private void Update()
    {
        if (oldscorePoint != Gamemanager.instance.playerScore)
        {
            scorePoint.text = "<mspace=16px>" + Gamemanager.instance.playerScore.ToString("d10") + "</mspace>";
            oldscorePoint = Gamemanager.instance.playerScore;
        }
    }
}

/*
 * Each frame shows the Japanese object for languageFlag 0 and the English object for 1.
 */
using UnityEngine;

public class langChange : MonoBehaviour
{
    //システムで使われるUIのオブジェクト
    [SerializeField] GameObject jpnText;
    [SerializeField] GameObject engText;
    private void Update()
    {
        switch (Gamemanager.instance.languageFlag)
        {
            // Any other flag value leaves both objects as they were.
            case 0:
                jpnText.SetActive(true);
                engText.SetActive(false);
                break;
            case 1:
                jpnText.SetActive(false);
                engText.SetActive(true);
                break;
        }
    }
}

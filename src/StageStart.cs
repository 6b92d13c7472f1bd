/*
 * Hides the UI canvas, player and enemy at scene start, resets the bullet count and enemy timeline
 * flag, and shows all three once the Gamemanager countdown flag is set.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.TextCore;
using UnityEngine.Playables;

public class StageStart : MonoBehaviour
{
    // Start is called before the first frame update

    public GameObject uiCanvas;    //UIのCanvas
    public GameObject startUI;
    public GameObject playerObject;
    public GameObject enemyObject;
    public Fade fadeIn;
    
    void Start()
    {
        // GameObject.Find only returns active objects, so an object named Canvas must be active
        // here or the SetActive call below throws.
        uiCanvas = GameObject.Find("Canvas");
        uiCanvas.SetActive(false);
        playerObject.SetActive(false);
        enemyObject.SetActive(false);

        Gamemanager.instance.remainingBullet = 1000;
        Gamemanager.instance.enemyTimelineFlag = true;
    }

    void Update()
    {
        if (Gamemanager.instance.CountDownFlag) 
        {
            playerObject.SetActive(true);
            enemyObject.SetActive(true);
            uiCanvas.SetActive(true);
        }
    }
}

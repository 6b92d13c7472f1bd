/*
 * Shows the "Canvas(Timeline)" intro when Gamemanager's enemyTimelineFlag is raised and sets
 * gameState to false while it is up. The intro ends after timelineTime seconds or on a non-mouse
 * key press once t passes time. Ending it hides the canvas, sets gameState back to true and raises
 * CountDownFlag.
 */
using UnityEngine;
using UnityEngine.Playables;

public class enemyTimeline : MonoBehaviour
{
    public GameObject enemyOP;

    public float timelineTime = 3.5f;


    [Header("ボタン入力防止時間")]
    [SerializeField]
    private float time;

    private float t;

    public bool storyFlag;
    // Start is called before the first frame update
    public void Start()
    {
        enemyOP = GameObject.Find("Canvas(Timeline)");
    }

    public void Update()
    {
        // t counts from this component's first frame and is never reset, so the input lock is
        // measured from scene start, not from when the intro opens.
        t += Time.deltaTime;
        if (Gamemanager.instance.enemyTimelineFlag == true)
        {
            // Cleared at once so one request opens the intro only once.
            Gamemanager.instance.enemyTimelineFlag = false;

            EnemyTimelineSet();
        }
        //キー入力でタイムラインOFF
        if(enemyOP.activeInHierarchy == true && t > time && Input.anyKey && !Input.GetMouseButton(0) && !Input.GetMouseButton(1) && !Input.GetMouseButton(2))
        {
            EnemyTimelineEnd();
        }

    }
    public void EnemyTimelineSet()
    {
        Gamemanager.instance.gameState = false;
        enemyOP.SetActive(true);
        Invoke("EnemyTimelineEnd", timelineTime);
    }
    public void EnemyTimelineEnd()
    {

        // Both the scheduled Invoke and a key press can call this; the guard makes any call after
        // the canvas is hidden do nothing.
        if (enemyOP.activeInHierarchy == true)
        {
            enemyOP.SetActive(false);
            Gamemanager.instance.gameState = true;
            Gamemanager.instance.CountDownFlag = true;
        }
    }
}

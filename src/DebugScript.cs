using UnityEngine;
using UnityEngine.SceneManagement;

public class DebugScript : MonoBehaviour
{
    public float time;

    public float t = 200;

    // Start is called before the first frame update
    void Start()
    {
        // This restores normal speed, since ClearEffect lowers the time scale for slow motion.
        Time.timeScale = 1f;
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKey(KeyCode.LeftShift))
        {
            if (Input.GetKey(KeyCode.U))
            {
                Gamemanager.instance.bossLife++;
            }
            else if (Input.GetKey(KeyCode.I) && Gamemanager.instance.bossLife > 0)
            {
                Gamemanager.instance.bossLife--;
            }
            else if (Input.GetKeyDown(KeyCode.J))
            {
                Gamemanager.instance.playerLifePoint++;
            }
            else if (Input.GetKeyDown(KeyCode.K))
            {
                Gamemanager.instance.playerLifePoint--;
            }
            else if (Input.GetKeyDown(KeyCode.L))
            {
                Gamemanager.instance.clearCount++;
            }
        }


        if(Gamemanager.instance.stageCount != 0)
        {
            time += Time.deltaTime;

            if(time >= t)
            {
                Gamemanager.instance.gameState = false;
                Gamemanager.instance.stageCount = 0;
                Gamemanager.instance.continueCount = 0;
                Gamemanager.instance.stageContinueCount = 0;
                Gamemanager.instance.gameSceneFlag = false;
                Gamemanager.instance.scoreSceneFlag = true;
                Gamemanager.instance.bossPowerUpFlag = false;



                Debug.Log("Go Score!");
                SceneManager.LoadScene("Scenes/Score");
            }
        }
        else
        {
            time = 0;
        }



    }
}

using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds a result screen from the play time in timeMar.t. On start it blocks sceneReset's
/// immediate reload and picks a target y, a move time and a rating text by time band. Each frame it
/// places the image at that target, unless clickScript.imageFlag is set (then the face image is
/// shown) or sceneReset.timeFlag is set. For times of 60 seconds or more, it cycles the text colour
/// between two colours.
/// </summary>
public class moveImage : MonoBehaviour
{
    [SerializeField]
    private GameObject image;
    [SerializeField]
    private GameObject faceImage;
    [SerializeField]
    private TextMeshProUGUI congraTxt;

    [SerializeField]
    private Vector3 movePos;
    [SerializeField]
    private float moveTime;
    [SerializeField]
    private timeMar timeMar;
    [SerializeField]
    private clickScript clickScript;
    [SerializeField] 
    private sceneReset sceneReset;


    private float t;
    private float time;
    private bool timeFlag;


    void Start()
    {
        sceneReset.inputFlag = true;

        // Under 10 seconds the image goes to y 14 with the lowest rating.
        if (10f > timeMar.t)
        {
            movePos.y = 14;
            moveTime = 0f;
            congraTxt.text = "          Bitter...";
        }
        else if (60f > timeMar.t && timeMar.t >= 10f)
        {
            // The image sinks as time grows: 20 seconds gives y = 12 - 5 = 7, and 59 seconds gives
            // 12 - 14.75 = -2.75.
            movePos.y = 12 - (timeMar.t / 4);
            moveTime = 2;
            // Inside this 10 to 60 band the lower bound of 5 is always met, so 10 to 20 seconds
            // shows "Bittersweet".
            if (20f > timeMar.t && timeMar.t >= 5f)
            {
                congraTxt.text = "          Bittersweet";
            }
            else if (40f > timeMar.t && timeMar.t >= 20f)
            {
                congraTxt.text = "          Sweet!";
            }
            else if (60f > timeMar.t && timeMar.t >= 40f)
            {
                congraTxt.text = "   Sweet! Sweet!!";
            }
        }
        else if(80f > timeMar.t && timeMar.t >= 60f)
        {
            movePos.y = -4f;
            moveTime =3;
            congraTxt.text = "Sweet! Sweet!!\nCongratulation!!";
        }
        else
        {
            moveTime = 3f;
            movePos.y = -4f;
            congraTxt.text = "Marvelous!!\nMarshmallowMonster!!";
        }
    }

    void Update()
    {

        if (!clickScript.imageFlag)
        {
            // The position is set every frame, but not once sceneReset has started its delayed
            // reload.
            if (!sceneReset.timeFlag)
            {
                image.transform.position = movePos;
            }
        }
        else
        {
            faceImage.SetActive(true);
        }

        if(timeMar.t >= 60f)
        {
            if (!timeFlag)
            {
                time += Time.deltaTime;
            }
            else
            {
                time -= Time.deltaTime;
            }

            // time swings between 0 and 3: it climbs while timeFlag is clear, turns at 3, falls to
            // 0 and turns again. The fraction time / 3 therefore sweeps 0 to 1 and back every 6
            // seconds.
            if (time >= 3)
            {
                timeFlag = true;
            }
            else if(time <= 0)
            {
                timeFlag = false;
            }
            congraTxt.color = Color.Lerp(new Color32(255, 252, 85, 255), new Color32(85, 93, 255, 255), time / 3);
        }        
    }
}

/*
 * Fades in an intro story image, then hands over to the enemy timeline by enabling its script and
 * object and hiding the story, either on a key press or after a time limit. Without the
 * Gamemanager intro flag the handover happens on the first frame; the component then disables
 * itself.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Playables;

public class StoryText : MonoBehaviour
{
    [SerializeField] private GameObject StoryTextObj;
    [SerializeField] private SpriteRenderer storyTextImage;
    [SerializeField] private GameObject timelineObj;
    [SerializeField] private enemyTimeline timelineScr;
    private bool colorFlag;
    [Header("文字フェードするまでの秒数")]
    [SerializeField] private float t;
    [Header("文字が消せるようになるまでの秒数")]
    [SerializeField] private float clickTime;
    [Header("文字が消えるまでの秒数")]
    [SerializeField] private float endTime;
    private float time;
    private bool introFlag;
    private bool introEndFlag;

    // Start is called before the first frame update
    void Start()
    {
        if (Gamemanager.instance.introStoryFlag) { introFlag = true; }
    }

    // Update is called once per frame
    void Update()
    {
        if (introFlag)
        {
            time += Time.deltaTime;
            // Lerp clamps its factor: with t = 2 the image is half transparent at 1 second and
            // opaque white from 2 seconds on.
            if (!colorFlag) { storyTextImage.color = Color.Lerp(Color.clear, Color.white, time / t); }
            if (clickTime < time)
            {
                // Input.anyKey also counts mouse buttons, so they are excluded and only keyboard
                // input skips the text.
                if (Input.anyKey && !Input.GetMouseButton(0) && !Input.GetMouseButton(1) && !Input.GetMouseButton(2))
                {
                    introFlag = false;
                    introEndFlag = true;
                    timelineScr.enabled = true;
                    timelineObj.SetActive(true);
                    StoryTextObj.SetActive(false);
                }
                // This check sits inside the clickTime test, so an endTime below clickTime ends
                // the intro at clickTime.
                if (endTime < time)
                {
                    introFlag = false;
                    introEndFlag = true;
                    timelineScr.enabled = true;
                    timelineObj.SetActive(true);
                    StoryTextObj.SetActive(false);
                }
            }
        }
        else
        {
            if (!introEndFlag)
            {
                timelineScr.enabled = true;
                timelineObj.SetActive(true);
                StoryTextObj.SetActive(false);
            }
            this.enabled = false;
        }
    }
}

/*
 * Plays the opening story text. The text fades in over t seconds. After a key press or endTime,
 * text and background fade out and the Title scene loads. A single time counter drives both phases
 * and is reset to 0 when the fade-out begins.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class opIntro : MonoBehaviour
{
    //ゲーム内で使われるシステム以外のオブジェクト
    [SerializeField] GameObject StoryTextObj;
    [SerializeField] SpriteRenderer storyTextImage;
    [SerializeField] SpriteRenderer backImage;
    private bool fadeOutFlag;
    [Header("文字フェードするまでの秒数")]
    [SerializeField] float t;
    [Header("文字が消せるようになるまでの秒数")]
    [SerializeField] float clickTime;
    [Header("文字が消えるまでの秒数")]
    [SerializeField] float endTime;
    private float time;
    [Header("背景色")]
    [SerializeField] private Color backColor;
    void Update()
    {
        time += Time.deltaTime;
        if (!fadeOutFlag)
        {
            storyTextImage.color = Color.Lerp(Color.clear, Color.white, time / t);
            if (clickTime < time)
            {
                if (Input.anyKey)
                {
                    // Input.anyKey also counts mouse buttons, so a held mouse button does not skip
                    // the text.
                    if (!Input.GetMouseButton(0) &&
                    !Input.GetMouseButton(1) &&
                    !Input.GetMouseButton(2))
                    {
                        fadeOutFlag = true;
                        time = 0;
                    }
                }
                // Without a key press, the fade-out starts once endTime seconds have passed since
                // the scene began.
                if (endTime < time)
                {
                    fadeOutFlag = true;
                    time = 0;
                }
            }
        }
        else
        {
            // The factor 3 ends the fade in t/3 seconds, while Title loads only after 3t; with t 3
            // the fade ends at 1 s and the scene loads after 9 s.
            storyTextImage.color = Color.Lerp(Color.white, Color.clear, 3 * time / t);
            backImage.color = Color.Lerp(backColor, Color.clear, 3 * time / t);
            if (time > 3 * t)
            {
                SceneManager.LoadScene("Title");
            }
        }
    }
}

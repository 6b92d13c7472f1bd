/*
 * Runs a start countdown while countDownFlag is set: each frame it lowers time, shows the
 * rounded-up seconds, then "Go!" while time is between -goTime and 0, and finally hides the ready
 * display, clears countDownFlag and lifts the input block on controll. Alongside, it beeps once
 * and dims the background sprite when the shown count is 3, 2 and 1, and at zero plays the go
 * clip, makes the background transparent and enables the Tips component. countDownObj is shown
 * only while the flag is set.
 */
using UnityEngine;
using TMPro;

public class CountDown51 : MonoBehaviour
{


	[SerializeField] TextMeshProUGUI timerText;

  [SerializeField] TextMeshProUGUI readyText;

  [SerializeField] SpriteRenderer backGround;

  [SerializeField] Tips tipsScr;

  [SerializeField] GameObject readyGoObject;

	[Header("カウントダウン時間")]
	[SerializeField] float time;

  [SerializeField] public float goTime = 0.3f;

	float countTime;

  public bool countDownFlag;

  [Header("カウントダウン音源")]
  [SerializeField] AudioSource countDownAudio;

  [SerializeField] AudioClip countDownClip;

  [SerializeField] AudioClip countDownClipGo;

	void Start()
	{
		// Replaces the serialized reference with the AudioSource on this same object.
		countDownAudio = GetComponent<AudioSource>();
	}

  bool cdFlag;

  bool cdFlag1;

  bool cdFlag2;

  bool cdFlag3;

  public bool cdFlag4;

  [SerializeField] controll controll;

  [SerializeField] GameObject countDownObj;

  public void Update()
  {
    if (countDownFlag)
    {
      countDownObj.SetActive(true);

      if (time >= 0)
      {
        readyGoObject.SetActive(true);
        time -= Time.deltaTime;
        // Example: time 2.98 rounds up to 3, so "3" shows; a step that lands just below zero
        // rounds to 0, which sends the sound block to its final branch.
        countTime = Mathf.Ceil(time);  // 切り上げ
        timerText.text = countTime.ToString("F0");  // 整数表示
      }

      else if (time > -goTime && time < 0)
      {
        time -= Time.deltaTime;
        readyText.enabled = false;
        timerText.text = "Go!";
      }

      else if (time <= -goTime)
      {
        readyGoObject.SetActive(false);
        countDownFlag = false;
        controll.inputShutOutFlag = false;
      }

      // Each mark fires only once because its flag is set on first entry, and nothing here clears
      // these flags.
      if (countTime <= 3 && countTime>2)
      {
        if (!cdFlag)
        {
          backGround.color = new Color32(255, 255, 255, 255);

          countDownAudio.PlayOneShot(countDownClip);

          cdFlag = true;
        }
      }

      else if (countTime <= 2 && countTime >1)
      {
        if (!cdFlag1)
        {
          backGround.color = new Color32(255, 255, 255, 200);
          countDownAudio.PlayOneShot(countDownClip);
          cdFlag1 = true;
        }
      }

      else if (countTime <= 1 && countTime >0)
      {
        if (!cdFlag3)
        {
          backGround.color = new Color32(255, 255, 255, 100);
          countDownAudio.PlayOneShot(countDownClip);
          cdFlag3 = true;
        }
      }

      else if (time <= 0)
      {
        if (!cdFlag4)
        {
          backGround.color = new Color32(255, 255, 255, 0);
          countDownAudio.PlayOneShot(countDownClipGo);
          cdFlag4 = true;
          tipsScr.enabled = true;
        }
      }
    }
    else
    {
      countDownObj.SetActive(false);
    }
  }
}

/*
 * Counts candies inside this trigger volume, in total and per kind by tag, and refreshes several
 * score texts every physics tick. When the time component reports timeStopFlag, the jar count is
 * added to the running score and all counts are zeroed. orderList reads the per-kind array to
 * judge an order, and the bottle score shown here comes from sendBottle.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class candyNumCheck : MonoBehaviour
{
  [SerializeField] private time timeScr;

  [Header("ビンに必須のキャンディが入ったか")]
  public bool candyCheckFlag;

	[Header("瓶に入っているキャンディ")]
	public int candyNum;

  [Header("送ったキャンディ")]
  public int scoreNum;

  /// <summary>
  /// Index follows the tags: 0 Bullet, 1 sabBullet, 2 Rita_bullet, 3 Chel_bullet, 4 sabBullet2, 5
  /// Mona_bullet; ResetNum clears exactly six entries.
  /// </summary>
  [Header("キャンディの種類毎の数を確認する配列")] public int[] candyKinds = new int[6];

  [SerializeField] private TextMeshProUGUI scoreText;

  [SerializeField] private TextMeshProUGUI candyText;

  [SerializeField] private TextMeshProUGUI resultText;

  [SerializeField] private TextMeshProUGUI sendText;

  [SerializeField] private TextMeshProUGUI sendScoreText;

  [SerializeField] private sendBottle sendBottle;

  bool changeFlag;

	void FixedUpdate()
  {
    // "d3" pads to three digits, so 7 shows as "007"; a value over 999 simply gets longer.
    candyText.text = candyNum.ToString("d3");

    scoreText.text = scoreNum.ToString("d3");

    resultText.text = scoreNum.ToString("d3");

    sendText.text = sendBottle.bottleScore.ToString("d3");

    sendScoreText.text = sendBottle.bottleScore.ToString("d2");

    // The nonzero check makes the transfer happen once per stop: after ResetNum, candyNum is 0 and
    // later ticks add nothing unless a new candy enters.
    if (timeScr.timeStopFlag && candyNum != 0)
    {
      scoreNum += candyNum;

      changeFlag = true;
    }
    if (changeFlag) ResetNum();
	}

  private void OnTriggerEnter(Collider other)
  {
    if (other.gameObject.CompareTag("Bullet"))
    {
      candyNum = candyNum + 1;
      candyKinds[0]++;
    }

    if (other.gameObject.CompareTag("sabBullet"))
    {
      candyNum = candyNum + 1;
      candyKinds[1]++;
    }

    if (other.gameObject.CompareTag("Rita_bullet"))
    {
      candyNum = candyNum + 1;
      candyKinds[2]++;
    }

    if (other.gameObject.CompareTag("Chel_bullet"))
    {
      candyNum = candyNum + 1;
      candyKinds[3]++;
    }

    if (other.gameObject.CompareTag("sabBullet2"))
    {
      candyNum = candyNum + 1;
      candyKinds[4]++;
    }

    if (other.gameObject.CompareTag("Mona_bullet"))
    {
      candyNum = candyNum + 1;
      candyKinds[5]++;
    }
  }

   /// <summary>
   /// Mirrors OnTriggerEnter so a candy that rolls back out stops being counted.
   /// </summary>
   private void OnTriggerExit(Collider other)
  {
    if (other.gameObject.CompareTag("Bullet"))
    {
      candyNum = candyNum - 1;
      candyKinds[0]--;
    }

    if (other.gameObject.CompareTag("sabBullet"))
    {
      candyNum = candyNum - 1;
      candyKinds[1]--;
    }

    if (other.gameObject.CompareTag("Rita_bullet"))
    {
      candyNum = candyNum - 1;
      candyKinds[2]--;
    }

    if (other.gameObject.CompareTag("Chel_bullet"))
    {
      candyNum = candyNum - 1;
      candyKinds[3]--;
    }

    if (other.gameObject.CompareTag("sabBullet2"))
    {
      candyNum = candyNum - 1;
      candyKinds[4]--;
    }

    if (other.gameObject.CompareTag("Mona_bullet"))
    {
      candyNum = candyNum - 1;
      candyKinds[5]--;
    }
  }

  void ResetNum()
  {
    candyNum = 0;

    for (int i = 0; i <= 5; i++)
    {
    candyKinds[i] = 0;
    }

    changeFlag = false;
  }
}

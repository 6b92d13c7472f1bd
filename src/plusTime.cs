/*
 * While sendBottle reports goodFlag or veryGoodFlag, shows the text and tweens the balloon toward
 * movePos with an OutBack ease; otherwise it puts the balloon back at its start position, hides
 * the text and zeroes t.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class plusTime : MonoBehaviour
{
  [SerializeField] GameObject baloonObj;

  [SerializeField] TextMeshProUGUI text;

  Vector3 pos;

  [SerializeField] sendBottle sendBottle;

  [Header("移動位置")]
  [SerializeField] Vector3 movePos;

  [Header("移動時間")]
  [SerializeField] float moveTime;

  [Header("バルーン表示時間")]
  [SerializeField] float waitTime;

  float t;

  void Start()
  {
    t = 0;

    pos = baloonObj.transform.position;
  }

  void Update()
  {
    if (sendBottle.goodFlag)
    {
      text.enabled = true;
      BaloonMove();
    }

    else if (sendBottle.veryGoodFlag)
    {
      text.enabled = true;
      BaloonMove();
    }

    else
    {
      baloonObj.transform.position = pos;

      t = 0;

      text.enabled = false;
    }
  }

  void BaloonMove()
  {
    baloonObj.transform.DOMove(movePos, moveTime)
      .SetEase(Ease.OutBack);

    // t grows only once the balloon sits exactly on movePos.
    if (baloonObj.transform.position == movePos) t += Time.deltaTime;
  }
}

/*
 * When the time component's timeStopFlag turns on, slides the current order card to sendPos and
 * the next card into the current slot with DOTween. It then waits sendTime, snaps both back to
 * their start positions and raises nextOrderFlag for orderList to pick up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.InputSystem;

public class order : MonoBehaviour
{
  [SerializeField] GameObject orderObj;

  [SerializeField] GameObject nextOrderObj;

  [SerializeField] time timeScr;

  Vector3 orderPos;

  Vector3 nextOrderPos;

  [SerializeField] Vector3 sendPos;

  [SerializeField] float sendTime;

  bool inputFlag;

  public bool nextOrderFlag;

  void Start()
  {
    orderPos = orderObj.transform.position;

    nextOrderPos = nextOrderObj.transform.position;
  }

  void FixedUpdate()
  {
    if (timeScr.timeStopFlag)
    {
      // inputFlag makes this fire once per stop; it re-arms only after timeStopFlag goes false.
      if (!inputFlag)
      {
        inputFlag = true;
        StartCoroutine(SendOrder());
      }
    }

    else
    {
      inputFlag = false;
    }
  }

	IEnumerator SendOrder()
	{
    orderObj.transform.DOMove(sendPos, sendTime)
      .SetEase(Ease.InBack);

    nextOrderObj.transform.DOMove(orderPos, sendTime)
      .SetEase(Ease.InBack);

    yield return new WaitForSeconds(sendTime);

    yield return StartCoroutine(ResetOrder());
  }

  IEnumerator ResetOrder()
  {
    orderObj.transform.position = orderPos;

    nextOrderObj.transform.position = nextOrderPos;

    nextOrderFlag = true;

    yield break;
  }
}

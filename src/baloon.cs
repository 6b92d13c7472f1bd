/*
 * Pops up a speech balloon with a result icon whenever sendBottle raises its good, very-good or
 * bad flag, and tweens the balloon to movePos with DOTween. After waitTime at the target it clears
 * all three flags, and on the next frame the balloon and icons are hidden and the balloon returns
 * to its start.
 */
using UnityEngine;
using DG.Tweening;

public class baloon : MonoBehaviour
{

    [SerializeField] GameObject baloonObj;
    [SerializeField] SpriteRenderer baloonSpr;
    Vector3 pos;
    [SerializeField] sendBottle sendBottle;
    [Header("成功アイコン")] [SerializeField] public SpriteRenderer goodIcon;
    [Header("大成功アイコン")] [SerializeField] public SpriteRenderer veryGoodIcon;
    [Header("失敗アイコン")] [SerializeField] public SpriteRenderer badIcon;
    [Header("移動位置")] [SerializeField] Vector3 movePos;
    [Header("移動時間")] [SerializeField] float moveTime;
    [Header("バルーン表示時間")] [SerializeField] float waitTime;
    float t;
    void Start()
    {
        t = 0;

        pos = baloonObj.transform.position;
    }

    void Update()
    {
        // The flags are checked in this order, so if several are up only the first match's icon is
        // shown.
        if (sendBottle.goodFlag)
        {
            baloonSpr.enabled = true;
            goodIcon.enabled = true;
            BaloonMove();
        }
        else if (sendBottle.veryGoodFlag)
        {
            baloonSpr.enabled = true;
            veryGoodIcon.enabled = true;
            BaloonMove();
        }
        else if (sendBottle.badFlag)
        {
            baloonSpr.enabled = true;
            badIcon.enabled = true;
            BaloonMove();

        }
        else
        {
            baloonObj.transform.position = pos;
            t = 0;
            goodIcon.enabled = false;
            veryGoodIcon.enabled = false;
            badIcon.enabled = false;
            baloonSpr.enabled = false;
        }
    }

    void BaloonMove()
    {
        baloonObj.transform.DOMove(movePos, moveTime).SetEase(Ease.OutBack);
        // The wait timer advances only on frames where the balloon sits exactly at movePos.
        if (baloonObj.transform.position == movePos)
        {
            t += Time.deltaTime;
        }
        if (waitTime <= t)
        {
            sendBottle.goodFlag = false;
            sendBottle.veryGoodFlag = false;
            sendBottle.badFlag = false;
        }
    }
}

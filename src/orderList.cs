/*
 * Draws orders: a random customer, a required candy kind and a required count, shown as a name,
 * one character image and a two-digit count. A new order is drawn whenever order raises
 * nextOrderFlag, with the count range tied to sendBottle's bottle score. clearFlag turns on once
 * candyNumCheck's count for the required kind reaches the required amount.
 */
using UnityEngine;
using TMPro;
using UnityEngine.U2D.Animation;
using System.Linq;

public class orderList : MonoBehaviour
{
  [SerializeField] order order;

  [SerializeField] candyNumCheck candyNumCheck;

  [SerializeField] sendBottle sendBottle;

  int orderCount;

  int nextOrderCount;

  [SerializeField] int[] candyOrder = new int[6];

  [SerializeField] TextMeshProUGUI orderName;

  [SerializeField] TextMeshProUGUI orderCandyNum;

  [SerializeField] GameObject[] characterImage = new GameObject[10];

  SpriteResolver spriteResolver;

  string category;

  public int candyNum;

  int candyKazu;

  public bool clearFlag;

  bool candyFlag;

  bool inputFlag;

  int minCandyNum;

  int maxCandyNum;

  [Header("必須キャンディ数の最大値幅数")]
  [SerializeField] int maxCandy;

  void Start()
  {
    candyKazu = UnityEngine.Random.Range(1, 7);
    OrderSet();
  }

  void FixedUpdate()
  {
    // Example: bottleScore 3 and maxCandy 4 give min 4 and max 7; integer Random.Range excludes
    // the upper bound, so the count is 4 to 6. The caps keep min at most 10 and max at most 15.
    minCandyNum = sendBottle.bottleScore + 1;

    maxCandyNum = sendBottle.bottleScore + maxCandy;

    if (minCandyNum > 10)minCandyNum = 10;
    if (maxCandyNum >= 15) maxCandyNum = 15;

    if (order.nextOrderFlag)
    {
      order.nextOrderFlag = false;

      // This random kind remains only for customers whose case in CharaSet sets no kind: 0, 3, 7
      // and 9.
      candyNum = UnityEngine.Random.Range(0, 6);

      orderCount = UnityEngine.Random.Range(0, 10);

      candyKazu = UnityEngine.Random.Range(minCandyNum, maxCandyNum);

      OrderSet();
    }

    orderCandyNum.text = candyKazu.ToString("d2");

    if (candyNumCheck.candyKinds[candyNum] >= candyKazu)
    {
      clearFlag = true;
    }
  }

  void OrderSet()
  {
    // CharaSet resets inputFlag, so every order hides all ten images before showing the chosen
    // one.
    if (!inputFlag)
	  {
      for (int i = 0; i <= 9; i++)
      {
        characterImage[i].gameObject.SetActive(false);
      }

      inputFlag = true;
    }
    CharaSet();

  }

  void CharaSet()
  {
    switch (orderCount)
    {
      case 0:
        orderName.text = "from candyhouse's gatekeeper";
        break;
      case 1:
        orderName.text = "from Lily";
        candyNum = 0;
        break;
      case 2:
        orderName.text = "from Valentine";
        candyNum = 1;
        break;
      case 3:
        orderName.text = "from Lucy";
        break;
      case 4:
        orderName.text = "from Rita";
        candyNum = 2;
        break;
      case 5:
        orderName.text = "from Chelsea";
        candyNum = 3;
        break;
      case 6:
        orderName.text = "from MarshmallowMonster";
        candyNum = 4;
        break;
      case 7:
        if (UnityEngine.Random.Range(0, 2) == 0)orderName.text = "from Rylica and Lucino";
        else orderName.text = "from Lucino and Rylica";
        break;
      case 8:
        orderName.text = "from Monaco";
        candyNum = 5;
        break;
      case 9:
        orderName.text = "from Sabrina";
        break;
      case 10:
        orderName.text = "from candyhouse's gatekeeper";
        break;
    }

    // Kind 3, whether set by case 5 or by the random draw, overrides the count with 1 to 4.
    if (candyNum == 3) candyKazu = UnityEngine.Random.Range(1, 5);

    clearFlag = false;

    inputFlag = false;

    characterImage[orderCount].gameObject.SetActive(true);
  }
}

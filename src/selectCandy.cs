/*
 * Moves a selection cursor over six candies: the east button steps forward and the west button
 * back, wrapping at both ends, and the selected candy spins while the cursor follows it. A candy
 * that loses the selection is set back to the z angle recorded by SetCandy in Start.
 */
using UnityEngine;

public class selectCandy : MonoBehaviour
{
  [SerializeField] controll controll;

  [SerializeField] GameObject selectCursor;

  [Header("回転速度")]
  [SerializeField] float rotation;

  [Header("選択したキャンディ")]
  [SerializeField] GameObject[] candy;

	float[] rotAngle = new float[6];

	public int selectCount;

	Vector3 rotate;

	bool inputFlag;
	public bool touchInputFlag = true;

	void Start()
	{

		SetCandy();
	}

	void FixedUpdate()
	{
		// inputFlag allows one step per press; it clears only on a tick with no button held and
		// touchInputFlag already false.
		if (controll.eastButtonFlag)
		{
			if (!inputFlag)
			{
				if (selectCount == 5)
				{
					candy[5].transform.rotation = Quaternion.Euler(0, 0, rotAngle[5]);

					selectCount = 0;
				}
				else
				{
					candy[selectCount].transform.rotation = Quaternion.Euler(0, 0, rotAngle[selectCount]);

					selectCount++;
				}

				inputFlag = true;
			}

		}

		else if (controll.westButtonFlag)
		{
			if (!inputFlag)
			{
				if (selectCount == 0)
				{
					candy[0].transform.rotation = Quaternion.Euler(0, 0, rotAngle[0]);

					selectCount = 5;
				}
				else
				{
					candy[selectCount].transform.rotation = Quaternion.Euler(0, 0, rotAngle[selectCount]);

					selectCount--;
				}

				inputFlag = true;
			}
		}
		else if (touchInputFlag)
		{
			ResetCandy();
			
			touchInputFlag = false;
		}

		else
		{
			inputFlag = false;
		}

		selectCursor.transform.position = candy[selectCount].transform.position;

		candy[selectCount].transform.Rotate(0, 0, rotation);
	}

	void SetCandy()
	{
		for (int i = 0; i <= 5; i++)
		{
			rotAngle[i] = candy[i].transform.localEulerAngles.z;
		}
	}

	void ResetCandy()
	{
		for (int i = 0; i <= 5; i++)
		{
			candy[i].transform.rotation = Quaternion.Euler(0, 0, rotAngle[i]);
		}
	}
}

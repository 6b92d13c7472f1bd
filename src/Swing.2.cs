/*
 * Makes the object jump sideways between start x plus position and start x minus position,
 * switching sides each time more than time seconds pass, while y and z keep their current values.
 */
using UnityEngine;

public class Swing : MonoBehaviour
{
	
	Vector3 pos;
	[SerializeField] private float time;
	[SerializeField] private float position;

	private float t = 0;
	
	private bool swingFlag;
	// Use this for initialization
	void Start()
	{
		pos = transform.position;
	}
	
	// Update is called once per frame
	void Update()
	{
		if (t > time) {
			if (swingFlag == false) {
				swingFlag = true;
			} else if(swingFlag) {
				swingFlag = false;
			}
			t = 0;
		}
		if (swingFlag == false) {
			// With start x 2 and position 0.5, x alternates between 2.5 and 1.5, beginning at 2.5.
			transform.position = new Vector3(pos.x + position, transform.position.y, transform.position.z);
		} else if(swingFlag) {
			transform.position = new Vector3(pos.x - position, transform.position.y, transform.position.z);
		}

		t += Time.deltaTime;

	}
	
}

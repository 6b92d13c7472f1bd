/*
 * Sets capCheckFlag while any object with one of the six candy tags stays inside this trigger, and
 * clears it when such an object leaves.
 */
using UnityEngine;

public class checkCol : MonoBehaviour
{
	[SerializeField] public bool capCheckFlag;

	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.CompareTag("Bullet") || other.gameObject.CompareTag("sabBullet") ||
		 other.gameObject.CompareTag("sabBullet2") || other.gameObject.CompareTag("Mona_bullet") ||
		  other.gameObject.CompareTag("Rita_bullet") || other.gameObject.CompareTag("Chel_bullet"))
		{
			capCheckFlag = true;
		}
	}

	/// <summary>
	/// Any one tagged exit clears the flag; a candy still inside sets it again on its next stay
	/// callback.
	/// </summary>
	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.CompareTag("Bullet") || other.gameObject.CompareTag("sabBullet") ||
		 other.gameObject.CompareTag("sabBullet2") || other.gameObject.CompareTag("Mona_bullet") ||
		  other.gameObject.CompareTag("Rita_bullet") || other.gameObject.CompareTag("Chel_bullet"))
		{
			capCheckFlag = false;
		}
	}
}

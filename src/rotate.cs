/*
 * Spins the object around z by rotation degrees each frame, in the opposite direction when reverse
 * is set.
 */
using UnityEngine;

public class rotate : MonoBehaviour
{
  [SerializeField] float rotation;

  [SerializeField] bool reverse;

  void Start()
  {
    
  }

  void Update()
  {
    if (reverse)
    {
		  transform.Rotate(0f, 0f, -rotation);
    }
    else
    {
		  transform.Rotate(0f, 0f, rotation);
    }
	}
}

/*
 * Declares an empty behaviour that adds no fields or logic.
 */
using UnityEngine;

public class enemy07_shot : MonoBehaviour
{
}

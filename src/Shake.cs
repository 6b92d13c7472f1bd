/*
 * Jitters this object's local position on each frame for duration seconds of scaled time,
 * offsetting x and y by up to magnitude around the position taken at the start, then restores that
 * position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shake : MonoBehaviour
{
    public void CameraShake(float duration, float magnitude)
    {
        StartCoroutine(DoShake(duration, magnitude));
    }

    private IEnumerator DoShake(float duration, float magnitude)
    {
        Vector3 pos = transform.localPosition;

        float elapsed = 0.0f;

        while (elapsed < duration)
        {

            float x = pos.x + Random.Range(-1.0f, 1.0f) * magnitude;
            float y = pos.y + Random.Range(-1.0f, 1.0f) * magnitude;

            transform.localPosition = new Vector3(x, y, pos.z);

            elapsed += Time.deltaTime;

            yield return null;
        }

        transform.localPosition = pos;
    }
}

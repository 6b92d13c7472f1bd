/*
 * When powEffeFlag is raised, which itemDestroy does on pickup, shows powEffect, plays powClip at
 * 0.8 volume, clears the flag and restarts the timer. Once t seconds have passed, the effect is
 * hidden again.
 */
using UnityEngine;

public class powParticle : MonoBehaviour
{
    [SerializeField] GameObject powEffect;
    public bool powEffeFlag;
    [SerializeField] float rapidPos;
    [SerializeField] float Pos;
    float xPos;
    float time;
    [SerializeField] float t;
    [Header("パワーアップ音")] [SerializeField] AudioClip powClip;
    [Header("音源")] [SerializeField] AudioSource audioSurce;



    private void FixedUpdate()
    {
        time += Time.deltaTime;
        if (powEffeFlag)
        {
            time = 0;
            powEffect.SetActive(true);
            powEffeFlag = false;
            audioSurce.PlayOneShot(powClip, 0.8f);
        }
        else
        {
            if (t <= time)
            {
                powEffect.SetActive(false);
            }
        }
    }
}

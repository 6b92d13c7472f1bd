/*
 * Plays the decide or cursor-move clip through audioSurce when the matching method is called. Both
 * stay silent while Gamemanager.gameState is true.
 */
using UnityEngine;

public class buttonAudio : MonoBehaviour
{
    [Header("カーソル移動音")]
    [SerializeField] private AudioClip selectClip;
    [Header("決定音")]
    [SerializeField] private AudioClip decideClip;
    [Header("音源")]
    [SerializeField] private AudioSource audioSurce;

    ///<summary>
    ///決定音
    ///</summary>
    public void DecideClick()
    {
        if (!Gamemanager.instance.gameState)
        {
            audioSurce.PlayOneShot(decideClip);
        }
    }

    ///<summary>
    ///カーソル移動音
    ///</summary>
    public void SelectClick()
    {
        if (!Gamemanager.instance.gameState)
        {
            audioSurce.PlayOneShot(selectClip);
        }
    }
}

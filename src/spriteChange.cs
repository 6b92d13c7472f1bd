/*
 * On start, shows one object picked at random from the first n entries of SpriteImage; the upper
 * bound n itself is never picked.
 */
using UnityEngine;

public class spriteChange : MonoBehaviour
{
    [Header("切り替え画像")]
    [SerializeField]
    private GameObject[] SpriteImage;
    [SerializeField]
    private int n;

    private int i;

    void Start()
    {
        i = Random.Range(0, n);
        SpriteImage[i].SetActive(true);
    }
}

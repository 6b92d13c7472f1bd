/*
 * Swaps the story sprite each frame by Gamemanager.languageFlag: 0 gives the Japanese sprite, 1
 * the English one, and other values keep the current sprite.
 */
using UnityEngine;

public class langChangeStory : MonoBehaviour
{
    //ゲーム内で使われるシステム以外のオブジェクト
    [SerializeField] SpriteRenderer textImage;
    [SerializeField] Sprite jpnText;
    [SerializeField] Sprite engText;
    private void Update()
    {
        switch (Gamemanager.instance.languageFlag)
        {
            case 0:
                textImage.sprite = jpnText;
                break;
            case 1:
                textImage.sprite = engText;
                break;
        }
    }
}

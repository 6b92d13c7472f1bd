/*
 * Flashes an overlay sprite as the player's life falls. At or below lp1 it toggles between c1 and
 * c0 every time seconds; at or below lp2 it uses c2 and time2; and at 0 the player sprite turns
 * c3.
 */
using UnityEngine;

public class faceChange : MonoBehaviour
{
    [SerializeField] private SpriteRenderer playerImage;
    [SerializeField] private SpriteRenderer flashImage;

    [SerializeField] private float time;
    [SerializeField] private float time2;
    private float t;
    private bool flashOn;

    [SerializeField] private int lp1;
    [SerializeField] private int lp2;

    [SerializeField] private Color c0;
    [SerializeField] private Color c1;
    [SerializeField] private Color c2;
    [SerializeField] private Color c3;

    private void Start()
    {
        flashImage.color = c0;
    }

    private void FixedUpdate()
    {
        if(Gamemanager.instance.playerLifePoint <= lp1)//第１　境界線　↓い
        {
            if(Gamemanager.instance.playerLifePoint <= lp1 && Gamemanager.instance.playerLifePoint > lp2)//第１　境界線　↓い
            {
                if(Gamemanager.instance.gameState)t += Time.deltaTime;
            }
            else//第２　境界線　↓い
            {
                // The interval is overwritten, so time keeps time2's value even if life later
                // climbs back above lp2.
                if (Gamemanager.instance.gameState) t += Time.deltaTime;
                time = time2;
            }
        }
        else flashOn = false;

        // With time 0.5 the overlay flips every half second, giving one on-off cycle per second;
        // the timer only advances while gameState is true.
        if(time < t)
        {
            flashOn = !flashOn;
            t = 0f;
        }

        if(flashOn)
        {
            if (Gamemanager.instance.playerLifePoint <= lp2)
            {
                flashImage.color = c2;
            }
            else
            {
                flashImage.color = c1;
            }
        }
        else flashImage.color = c0;

        if(Gamemanager.instance.playerLifePoint <= 0)
        {
            playerImage.color = c3;
        }
    }
}

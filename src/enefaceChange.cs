/*
 * Makes the boss's flash overlay blink after power-up and tints the boss sprite with c3 when its
 * life reaches zero. Time accumulates only while bossPowerUpFlag and gameState are both true, so
 * the blink pauses otherwise.
 */
using UnityEngine;

public class enefaceChange : MonoBehaviour{
      [SerializeField] SpriteRenderer enemyImage;
      [SerializeField] SpriteRenderer flashImage;
      [SerializeField] float time;
      [SerializeField] float time2;
      float t;
      bool flashOn;
      [SerializeField] int lp1;
      [SerializeField] Color c0;
      [SerializeField] Color c1;[SerializeField] Color c2;
      [SerializeField] Color c3; 

    void Start()
    {
        // The overlay starts in the idle colour c0.
        flashImage.color = c0;
    }

    void FixedUpdate()
    {
        // Time.deltaTime read inside FixedUpdate returns the fixed step, so t counts physics time.
        if(Gamemanager.instance.bossPowerUpFlag && Gamemanager.instance.gameState)t +=Time.deltaTime;
        // flashOn toggles every `time` seconds, and that toggling makes the blink.
        if(time < t){
            flashOn = !flashOn;
            t=0f;
            }
        if(flashOn)
        {
            // At or below lp1 the blink uses c2, and the interval switches to time2 for the rest
            // of the object's life, since time is never restored.
            if(Gamemanager.instance.bossLife <= lp1){
                flashImage.color = c2;
                time =time2;
            }else{                
            flashImage.color = c1;
            }
        }
        else
        {
            flashImage.color = c0;
        }

        if(Gamemanager.instance.bossLife <= 0)
        {
            enemyImage.color = c3;
        }

    }
}

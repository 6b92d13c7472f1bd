/*
 * Uses the same life threshold as the other boss power-up scripts. On crossing it, this script
 * also fires the PowerUp animator trigger on EnemyAnime. The end of the damage block is handed to
 * enemy09_damage: it asks that component to run its own DelayMethod after 3.5 seconds instead of
 * resetting flags itself.
 */
using UnityEngine;

public class Enemy09PoweUP : MonoBehaviour
{
    [SerializeField] GameObject circleObj;
　　CircleEffect circleScr;
    GameObject flashObj;
　　flashColor flashScr;
    GameObject slowObj;
　　Slow slowScr;
    GameObject damaObj;
    enemy09_damage damaScr;
    GameObject damageColor;
    Animator anim;
    int powerUpLife;
    void Start()
    {
        circleObj = GameObject.Find("Enemy");
        circleScr = circleObj.GetComponent<CircleEffect>();
        flashObj = GameObject.Find("displayFlash");
        flashScr = flashObj.GetComponent<flashColor>();
        slowObj = GameObject.Find("EffectObject");
        slowScr = slowObj.GetComponent<Slow>();
        damaObj = GameObject.Find("Enemy");
        damaScr = damaObj.GetComponent<enemy09_damage>();
        damageColor = GameObject.Find("EnemyAnime");
        anim = damageColor.GetComponent<Animator>();  
        // The threshold is bossPowerUp[stageCount] plus 4 per clear. stageCount must be a valid
        // index into bossPowerUp, or Start throws.
        powerUpLife = Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount]+Gamemanager.instance.clearCount*4;    
    }  
    void Update()
    {
        if(Gamemanager.instance.bossLife < powerUpLife && !Gamemanager.instance.bossPowerUpFlag)
        {   
            anim.SetTrigger("PowerUp");
            flashScr.FlashColor();
            Gamemanager.instance.bossPowerUpFlag =true;
            slowScr.SlowEffect();
            Gamemanager.instance.bossDamageFlag = true;
            // Invoke on damaScr schedules enemy09_damage's DelayMethod, so the 3.5 s timer runs on
            // that component, not on this one.
            damaScr.Invoke("DelayMethod",3.5f);
            
        }
    }
}

/*
 * Base boss power-up watcher. Once Gamemanager's boss life drops below the stage threshold, it
 * calls FlashColor and SlowEffect and sets the power-up and damage flags. It then has the
 * enemy_damage component on Enemy run DelayMethod two seconds later. Start caches every lookup
 * before the first Update reads them.
 */
using UnityEngine;

public class EnemyPoweUP : MonoBehaviour
{
    [SerializeField] GameObject circleObj;
　　CircleEffect circleScr;
    GameObject flashObj;
　　flashColor flashScr;
    GameObject slowObj;
　　Slow slowScr;
    GameObject damaObj;
　　enemy_damage damaScr;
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
        damaScr = damaObj.GetComponent<enemy_damage>();
        // With a bossPowerUp entry of 10 and clearCount 0 the threshold is 10, so the trigger
        // fires at bossLife 9.
        powerUpLife = Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount]+Gamemanager.instance.clearCount*4;
    }

    void Update()
    {
        if(Gamemanager.instance.bossLife < powerUpLife && !Gamemanager.instance.bossPowerUpFlag)
        {
            flashScr.FlashColor();
            // Setting the flag that the condition tests makes this a one-time trigger.
            Gamemanager.instance.bossPowerUpFlag = true;
            slowScr.SlowEffect();
            Gamemanager.instance.bossDamageFlag = true;
            damaScr.Invoke("DelayMethod",2f);
            
        }
    }
}

/*
 * Watches the shared boss life in Gamemanager. The first time it falls below a stage threshold,
 * this script calls FlashColor and SlowEffect and marks the boss as powered up. It also sets both
 * the global and the enemy06_damage no-damage flags for two seconds. Start caches the scene
 * components by object name, Update checks the condition each frame, and DelayTime lowers the two
 * flags again.
 */
using UnityEngine;

public class Enemy06PoweUP : MonoBehaviour
{
    [SerializeField] GameObject circleObj;
　　CircleEffect circleScr;
    GameObject flashObj;
　　flashColor flashScr;
    GameObject slowObj;
　　Slow slowScr;
    GameObject damaObj;
    enemy06_damage damaScr;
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
        damaScr = damaObj.GetComponent<enemy06_damage>();
        // The threshold grows by 4 per clear: a bossPowerUp entry of 20 with clearCount 2 gives
        // 28, so the power-up fires once bossLife is 27 or less.
        powerUpLife = Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount]+Gamemanager.instance.clearCount*4;
 
    }

    void Update()
    {
        // bossPowerUpFlag is set inside the block, so this branch runs once even though Update
        // checks it every frame.
        if(Gamemanager.instance.bossLife < powerUpLife && !Gamemanager.instance.bossPowerUpFlag)
        {
            flashScr.FlashColor();
            Gamemanager.instance.bossPowerUpFlag = true;
            slowScr.SlowEffect();
            Gamemanager.instance.bossDamageFlag = true;
            damaScr.pUpNoDamageFlag = true;
            // DelayTime is called by name through Invoke, so renaming the method silently stops
            // the two-second reset.
            Invoke("DelayTime",2f);
            
        }
    }
     public void DelayTime(){
         damaScr.pUpNoDamageFlag = false;
         Gamemanager.instance.bossDamageFlag = false;
    }
}

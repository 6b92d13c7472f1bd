/*
 * Reacts to bossPowerUpFlag being set elsewhere rather than checking boss life itself. On the
 * first frame it sees the flag, it calls FlashColor and SlowEffect and sets noDamaFlag on both
 * halves of the paired enemy. It also switches both Animators into the powerUp and shot states and
 * raises bossDamageFlag for five seconds. The private changeFlag stops this from repeating while
 * the global flag stays true.
 */
using UnityEngine;

public class Enemy07PoweUP : MonoBehaviour
{
    [SerializeField] GameObject circleObj;
　　CircleEffect circleScr;
    GameObject flashObj;
　　flashColor flashScr; 
    GameObject slowObj;
　　Slow slowScr;
    GameObject damaObjR;
    GameObject damaObjL;
    enemy07R_damage damaScrR;
    enemy07L_damage damaScrL;
    Animator animR;
    Animator animL;
    private bool changeFlag;

    void Start()
    {
        circleObj = GameObject.Find("Enemy");
        circleScr = circleObj.GetComponent<CircleEffect>();
        flashObj = GameObject.Find("displayFlash");
        flashScr = flashObj.GetComponent<flashColor>();
        slowObj = GameObject.Find("EffectObject");
        slowScr = slowObj.GetComponent<Slow>();
        damaObjR = GameObject.Find("EnemyAnime");
        damaScrR = damaObjR.GetComponent<enemy07R_damage>();
        damaObjL = GameObject.Find("EnemyAnime2");
        damaScrL = damaObjL.GetComponent<enemy07L_damage>();
        animR = damaObjR.GetComponent<Animator>();
        animL = damaObjL.GetComponent<Animator>();
    }

    void Update()
    {
        if(Gamemanager.instance.bossPowerUpFlag && !changeFlag)
        {
            // Set first because bossPowerUpFlag cannot gate this block here: it is the trigger
            // condition and stays true.
            changeFlag =true;
            flashScr.FlashColor();
            Gamemanager.instance.bossPowerUpFlag = true;
            slowScr.SlowEffect();
            Gamemanager.instance.bossDamageFlag = true;
            // DelayTime lowers only bossDamageFlag; noDamaFlag on both halves is left as set here
            // by this script.
            damaScrR.noDamaFlag = true;
            damaScrL.noDamaFlag = true;
            // The Animators come from EnemyAnime and EnemyAnime2, the same objects that hold the R
            // and L damage components.
            animR.SetBool("powerUp",true);
            animL.SetBool("powerUp",true);
            animR.SetBool("shot",true);
            animL.SetBool("shot",true);
            // DelayTime is called by name after 5 seconds.
            Invoke("DelayTime",5f);
        }
    }
     public void DelayTime(){
         Gamemanager.instance.bossDamageFlag = false;
     }
}

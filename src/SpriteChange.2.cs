/*
 * Drives a sprite's pose each physics step from the enemy08_shot state on Enemy_bullet. While
 * parFlag is on, it freezes the Animator, spawns a short-lived pause particle and shows pattern
 * paternNum. During an attack it shows Patern06 and spawns one burst per attack. Once the put, set
 * and attack flags are all off, it resets and hands control back to the Animator. ResumeSpr is the
 * only place the Animator is re-enabled.
 */
using UnityEngine;
using UnityEngine.U2D.Animation;

public class SpriteChange : MonoBehaviour {
        [SerializeField] private SpriteResolver spriteResolver;
        private string category;
        [SerializeField, Header("パーティクル消去時間")] float parTime = 1f;
        private GameObject parFlagObj;
        private enemy08_shot parFlagScr;
        [SerializeField,Tooltip("スプライト変更時のエフェクト(パーティクル)")] private ParticleSystem pauseEffect;
        private Animator animator;
        [SerializeField,Tooltip("発射手前の集中エフェクト(パーティクル)")] GameObject chargeEffect;
        private bool shotFlag;

    void Start(){
        category = "Patern";
        parFlagObj = GameObject.Find("Enemy_bullet");
        parFlagScr = parFlagObj.GetComponent<enemy08_shot>();
        animator = this.gameObject.GetComponent<Animator>();
    }

    void FixedUpdate(){

    // A new pause effect is spawned on every physics step while parFlag stays true; each one is
    // destroyed after parTime seconds.
    if (parFlagScr.parFlag){
        animator.enabled = false;
    ParticleSystem pause = Instantiate(pauseEffect);
    pause.transform.position = this.transform.position;
    pause.Play();
    Destroy(pause.gameObject,parTime);
    // The label is "Patern0" plus the number, e.g. paternNum 3 selects "Patern03".
    spriteResolver.SetCategoryAndLabel(category, "Patern0"+parFlagScr.paternNum.ToString());

        // When not attacking but putFlag is set, the charge effect is shown and the Animator is
        // scheduled to resume after 2 seconds.
        if (parFlagScr.attackFlag == false && parFlagScr.putFlag == true){

            Invoke("ResumeSpr",2f);
            chargeEffect.SetActive(true);
        }
    }
    else if (parFlagScr.attackFlag){
        animator.enabled = false;
        chargeEffect.SetActive(false);
        // shotFlag limits the burst to one per attack; only the idle branch below clears it.
        if(!shotFlag)
        {
            ParticleSystem pause = Instantiate(pauseEffect);
        pause.transform.position = this.transform.position;
        pause.Play();
        Destroy(pause.gameObject,parTime);
        shotFlag  = true;
        }
        spriteResolver.SetCategoryAndLabel(category, "Patern06");
        }
    else if (parFlagScr.putFlag == false && parFlagScr.setFlag == false && parFlagScr.attackFlag == false)
    {
        // Cleared here so the next attack spawns its burst again.
        shotFlag = false;
        ResumeSpr();
    }
    }

    private void ResumeSpr(){
        animator.enabled = true;
    }
}

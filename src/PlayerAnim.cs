/*
 * Drives the player's Animator: other scripts call the shot, rapid-fire and damage methods, and
 * FixedUpdate forces the stand pose whenever gameState is off.
 */
using UnityEngine;

public class PlayerAnim : MonoBehaviour
{
    //プレイヤーのアニメーション
    [SerializeField] Animator animator;

    void Start()
    {
        // This replaces the inspector reference with the Animator on the same object.
        animator = GetComponent<Animator>();
    }

    void FixedUpdate()
    {
        if(!Gamemanager.instance.gameState){
            PlayerAnimStand();
        }
    }
    #region アニメーション
    public void PlayerAnimStand()
    {
        animator.SetBool("shot",false);
        animator.SetBool("rapid",false);
        animator.SetBool("burst",false);
    }

    public void PlayerAnimShot(){
        animator.SetTrigger("shot");
    }
    public void PlayerAnimRapidShot(){
        animator.SetBool("burst",true);
    }
    public void PlayerAnimDamage(){
        animator.SetTrigger("damage");
        // player_damage calls this before lowering the life, so 2 or more means a life remains
        // afterwards and recover is set; at 1 it is not.
        if(Gamemanager.instance.playerLifePoint > 1){
            animator.SetTrigger("recover");
        }
    }
    #endregion
}

/*
 * Mirrors Gamemanager.bodyColFlag onto the candy hit-area sprite each fixed step while the game
 * runs; while paused the sprite keeps its last state.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class pColCandy : MonoBehaviour
{
    [SerializeField] private SpriteRenderer candyColSpr;

    public bool selectFlag;
    void FixedUpdate()
    {

        if(Gamemanager.instance.gameState){
            //体の当たり判定のON/OFF
            if(Gamemanager.instance.bodyColFlag)
            {
                candyColSpr.enabled = true;
            }
            else{
                candyColSpr.enabled = false;
            }
        }
    }
}

/*
 * Counts physics steps in which enemy08_shot.parFlag is set. On the sixth, it raises
 * Gamemanager.monacoVanish for one step and restarts the count.
 */
using UnityEngine;

public class vanishCandy : MonoBehaviour
{
  [SerializeField] enemy08_shot enemy08ShotScr;
    bool inputFlag;
    public int count;
    
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        if(Gamemanager.instance.gameState)
        {
            if(enemy08ShotScr.parFlag)
            {
                count++;
            }
            // Six parFlag steps give count 6 and raise monacoVanish; the next step lowers it
            // again. Counting pauses while gameState is false.
            if(count>=6)
            {
                Gamemanager.instance.monacoVanish = true;
                inputFlag = true;
                count =0;
            }
            else
            {
                Gamemanager.instance.monacoVanish = false;
            }
        }
    }
}

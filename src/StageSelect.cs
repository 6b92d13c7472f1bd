/*
 * Lets a held Left Shift show a sprite and pick a stage with the number keys, writing the choice
 * into the shared Gamemanager stage counter.
 */
using UnityEngine;

public class StageSelect : MonoBehaviour
{
    [SerializeField] private SpriteRenderer SpriteRenderer;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The sprite is visible only in frames where Left Shift is held; releasing it hides the
        // sprite again.
        if(Input.GetKey(KeyCode.LeftShift))
        {
            SpriteRenderer.enabled = true;
            // GetKeyDown is true only in the frame a key goes down, so one press sets the stage
            // once; if several digits go down together, the lowest one wins through the else-if
            // chain.
            if(Input.GetKeyDown(KeyCode.Alpha1))
            {
                // The two steps leave stageCount one below the pressed digit, so Shift+1 stores 0
                // and Shift+8 stores 7.
                Gamemanager.instance.stageCount = 1;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha2))
            {
                Gamemanager.instance.stageCount = 2;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha3))
            {
                Gamemanager.instance.stageCount = 3;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha4))
            {
                Gamemanager.instance.stageCount = 4;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha5))
            {
                Gamemanager.instance.stageCount = 5;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha6))
            {
                Gamemanager.instance.stageCount = 6;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha7))
            {
                Gamemanager.instance.stageCount = 7;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha8))
            {
                Gamemanager.instance.stageCount = 8;
                Gamemanager.instance.stageCount -= 1;
            }
            else if(Input.GetKeyDown(KeyCode.Alpha9))
            {
            }
        }
        else 
        {
            SpriteRenderer.enabled = false;
        }
    }
}

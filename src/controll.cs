/*
 * Turns Unity Input System callbacks into public boolean flags for movement and four face buttons,
 * which other components poll, such as selectCandy reading east and west. While inputShutOutFlag
 * is true, the callbacks leave every flag at its last value; CountDown51 clears that flag when its
 * countdown ends.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

public class controll : MonoBehaviour
{
  [Header("入力切断")]
  public bool inputShutOutFlag;

  Vector2 axis;

  public bool leftMoveFlag;

  public bool rightMoveFlag;

  public bool upMoveFlag;

  public bool downMoveFlag;

  public bool eastButtonFlag;

  public bool westButtonFlag;

  public bool northButtonFlag;

  public bool southButtonFlag;

  bool inputFlag;

	public void OnMove(InputAction.CallbackContext context)
	{
    axis = context.ReadValue<Vector2>();

    if (!inputShutOutFlag)
    {
      // Only exact axis values of 1 or -1 set a flag; a partial stick tilt clears all four.
      // A new direction clears the one before it.
      rightMoveFlag = leftMoveFlag = downMoveFlag = upMoveFlag = false;
      // Horizontal wins over vertical: an input of (1, 1) sets only rightMoveFlag.
      if (axis.x == 1)
      {
        rightMoveFlag = true;
      }

      else if  (axis.x == -1)
      {
        leftMoveFlag = true;
		  }

      else if (axis.y == 1)
      {
        upMoveFlag = true;
      }

      else if (axis.y == -1)
      {
        downMoveFlag = true;
      }

      else
      {
        rightMoveFlag = false;
        leftMoveFlag = false;
        downMoveFlag = false;
        upMoveFlag = false;
      }
    }
	}

  public void OnEastButton(InputAction.CallbackContext context)
  {
    // A button already held when the shut-out begins stays true, because its Canceled is ignored
    // until input is allowed again.
    if (!inputShutOutFlag)
    {
      // Performed sets the flag and Canceled clears it, so it stays true while the button is held;
      // Started and other phases change nothing.
      switch(context.phase)
      {
        case InputActionPhase.Performed:
          eastButtonFlag = true;
          break; 
        case InputActionPhase.Canceled:
          eastButtonFlag = false; 
          break;
      }
    }
	}

  public void OnWestButton(InputAction.CallbackContext context)
  {
    if (!inputShutOutFlag)
    {
      switch(context.phase)
      {
        case InputActionPhase.Performed:
          westButtonFlag = true;
          break; 
        case InputActionPhase.Canceled:
          westButtonFlag = false; 
          break;
      }
    }
  }

    public void OnNorthButton(InputAction.CallbackContext context)
  {
    if (!inputShutOutFlag)
    {
      switch(context.phase)
      {
        case InputActionPhase.Performed:
          northButtonFlag = true;
          break; 
        case InputActionPhase.Canceled:
          northButtonFlag = false; 
          break;
      }
    }
	}

  public void OnSouthButton(InputAction.CallbackContext context)
  {
    if (!inputShutOutFlag)
    {
      switch(context.phase)
      {
        case InputActionPhase.Performed:
          southButtonFlag = true;
          break; 
        case InputActionPhase.Canceled:
          southButtonFlag = false; 
          break;
      }
    }
  }
}

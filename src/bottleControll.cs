/*
 * Tilts this object around z each physics step while controll's left or right flag is set, unless
 * sendBottle's swingLockFlag is on. With neither flag set, it snaps back upright and restores rot
 * and rightClamp to their start values.
 */
using UnityEngine;

public class bottleControll : MonoBehaviour
{
    [SerializeField] controll controll;
    [SerializeField]
    sendBottle sendBottle;
    [SerializeField] float rot;
    float startRot;
    float leftClamp;
    [Header("傾く角度")]
    [SerializeField] float rightClamp;
    float startRightClamp;

    [Header("さかさま角度")] [SerializeField] float reverseClamp;
    [Header("さかさまロット")] [SerializeField] float reverseRot;
    float pos;
    void Start()
    {
        startRot = rot;
        startRightClamp = rightClamp;
    }

    void FixedUpdate()
    {
        leftClamp = rightClamp * -1;
        Debug.Log(transform.rotation.z);
        if (!sendBottle.swingLockFlag)
        {
            if (controll.leftMoveFlag)
            {
                // rotation.z is the quaternion component, not degrees, so rightClamp is on that
                // scale: a 30 degree tilt gives about 0.26.
                if (transform.rotation.z <= rightClamp)
                {
                    transform.Rotate(0, 0, rot);
                }
            }
            else if (controll.rightMoveFlag)
            {
                if (transform.rotation.z >= leftClamp)
                {
                    transform.Rotate(0, 0, -rot);
                }
            }
            else
            {
                rot = startRot;
                rightClamp = startRightClamp;
                controll.leftMoveFlag = false;
                controll.rightMoveFlag = false;
                transform.rotation = Quaternion.identity;
            }
        }
    }

}

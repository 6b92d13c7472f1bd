/*
 * Spins the object every frame at a rate set once in Start. X and Y keep their inspector values,
 * while Z is replaced by Gamemanager.bulletRot times one of ten fixed angles.
 */
using UnityEngine;

public class bullet_candy : MonoBehaviour
{
    [SerializeField][Tooltip("x軸の回転角度")] private float rotateX;
    [SerializeField][Tooltip("y軸の回転角度")] private float rotateY;
    [SerializeField][Tooltip("z軸の回転角度")] private float rotateZ;

    void Start()
    {
        // Integer Random.Range excludes its upper bound, so each of cases 1 to 10 has a one-in-ten
        // chance.
        switch(Random.Range(1 , 11))
        {
            case 1:rotateZ = Gamemanager.instance.bulletRot * 180 * -1;break;
            case 2:rotateZ = Gamemanager.instance.bulletRot * 120 * -1; break;
            case 3:rotateZ = Gamemanager.instance.bulletRot * 60 * -1; break;
            case 4:rotateZ = Gamemanager.instance.bulletRot * 60; break;
            case 5:rotateZ = Gamemanager.instance.bulletRot * 120; break;
            case 6:rotateZ = Gamemanager.instance.bulletRot * 180; break;
            case 7:rotateZ = Gamemanager.instance.bulletRot * 270; break;
            case 8:rotateZ = Gamemanager.instance.bulletRot * 270 * -1; break;
            case 9:rotateZ = Gamemanager.instance.bulletRot * 300; break;
            case 10:rotateZ = Gamemanager.instance.bulletRot * 300 * -1; break;
        }
    }

    void Update()
    {
        // The rates are in degrees per second. With bulletRot 0.5, case 5 turns the object 60
        // degrees per second.
        this.gameObject.transform.Rotate(new Vector3(rotateX, rotateY, rotateZ) * Time.deltaTime);
    }
}

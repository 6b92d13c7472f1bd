/*
 * Raises a difficulty level as play time passes and publishes the bullet speed and firing interval
 * for the current level. While the game runs, each FixedUpdate adds elapsed time to time. Once
 * that time passes the threshold t[level], level goes up by one. On the other steps, ShotLevel
 * copies the matching entries of the speed and interval tables into the public fields that shotScr
 * reads.
 */
using UnityEngine;

public class marShot : MonoBehaviour
{
    private float time;
    public float bulSpeed;
    public float bulTime;

    [Header("レベルアップするタイム")]
    [SerializeField]
    private float[] t = new float[20];

    [Header("弾速度")]
    [SerializeField]
    private float[] bulletSpeed = new float[20];

    [Header("発射間隔")]
    [SerializeField]    
    private float[] bulletTime = new float[20];

    private bool levelUpFlag;

    public int level;

    void FixedUpdate()
    {

        if (Gamemanager.instance.gameState)
        {
            time += Time.deltaTime;

            // level stops at the last entry of the tables.
            if (level < t.Length - 1 && time > t[level] && !levelUpFlag)
            {
                level++;
                // A step that raises the level skips ShotLevel, so the new values are copied one
                // step later. The next step always takes the else branch and clears the flag, so
                // the level can never rise on two steps in a row.
                levelUpFlag = true;
            }
            else
            {
                levelUpFlag = false;
                ShotLevel();                
            }
        }
        Debug.Log(level);
    }

    void ShotLevel()
    {
        bulSpeed = bulletSpeed[level];
        bulTime = bulletTime[level];
    }
}

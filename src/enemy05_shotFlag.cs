/*
 * Passes three calls on to other scripts. Sound and SmileBomb go to the enemy05_shot on
 * Enemy_bullet. MoveStart clears shotReadyFlag on the enemy05_move of the object named Enemy,
 * which lets it move and count toward its next shot again.
 */
using UnityEngine;

/// <summary>
/// チェルシラの撃った弾に当たった時の動きの処理
/// </summary>
public class enemy05_shotFlag : MonoBehaviour
{

    private GameObject shotObj;
    private enemy05_shot shotScr;
    private GameObject enemyObj;
    private enemy05_move enemyScr;
    void Start()
    {
        shotObj = GameObject.Find("Enemy_bullet");
        shotScr = shotObj.GetComponent<enemy05_shot>();
        enemyObj = GameObject.Find("Enemy");
        enemyScr = enemyObj.GetComponent<enemy05_move>();
    }
    public void Sound()
    {
        shotScr.SmileClip();
    }
    public void SmileBomb()
    {
        shotScr.Smile();
    }
    public void MoveStart()
    {
        enemyScr.shotReadyFlag = false;
    }
   
}

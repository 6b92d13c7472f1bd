/*
 * Holds the fire flag that enemy03_shot reads. BulletShot raises it; BulletShotEnd lowers it and
 * also clears enemy03_move.shotReadyFlag, so the boss resumes moving once the volley window ends.
 */
using UnityEngine;

//アニメーターから弾発射を制御するスクリプト
public class enemy03_shotFlag : MonoBehaviour
{
    [Header("発射フラグ")]
    [SerializeField]
    public bool bulletFlag;

    GameObject enemyObj;
    enemy03_move moveScr;

    // Start is called before the first frame update
    void Start()
    {
       enemyObj= GameObject.Find("Enemy");

       moveScr = enemyObj.GetComponent<enemy03_move>();
       
    }

    //弾を撃つ
    public void BulletShot()
    {
        bulletFlag = true;
    }

    //弾を撃ち終えたことをフラグで示す
    public void BulletShotEnd()
    {
        moveScr.shotReadyFlag = false;
        bulletFlag = false;
    }

}

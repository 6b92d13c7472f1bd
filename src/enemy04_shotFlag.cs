/*
 * Holds a firing flag that BulletShot turns on and BulletShotEnd turns off. Ending also clears
 * shotReadyFlag on the enemy04_move component of the object named Enemy.
 */
using UnityEngine;

/// <summary>
/// チェルシーの弾幕フラグ処理
/// </summary>
public class enemy04_shotFlag : MonoBehaviour
{
    [Header("発射フラグ")]
    [SerializeField]
    public bool bulletFlag;

    //エネミー本体の参照先
    private GameObject enemyObj;
    private enemy04_move moveScr;
    void Start()
    {
        enemyObj = GameObject.Find("Enemy");
        moveScr = enemyObj.GetComponent<enemy04_move>();
    }
    public void BulletShot()
    {
        bulletFlag = true;
    }
    public void BulletShotEnd()
    {
        moveScr.shotReadyFlag = false;
        bulletFlag = false;
    }

}

using UnityEngine;

/// <summary>
/// While gameState is on, fires a random enemy bullet prefab every bulletTime seconds, reading
/// speed and interval from marShot each step. Each bullet spawns at this object's x and a y taken
/// from yPos. It is scaled uniformly to scale and pushed by a force of num times bulletSpeed along
/// transform.right.
/// </summary>
public class shotScr : MonoBehaviour
{
    //キャンディの大きさ
    [Header("キャンディの大きさ")]
    [SerializeField]
    private float scale;

    public marShot marShot;

    [SerializeField]
    private int num;
    private float bulletSpeed = 10;
    private float bulletTime = 1.5f;

    private float t;

    [SerializeField]
    private float[] yPos = new float[14];

    [SerializeField]
    private GameObject[] enemyBulletObject = new GameObject[6];


    void FixedUpdate()
    {
        //ゲームが開始してる時下のスクリプトが動く
        if (Gamemanager.instance.gameState)
        {
            bulletSpeed = marShot.bulSpeed;
            bulletTime = marShot.bulTime;

            t += Time.deltaTime;

            if (bulletTime < t)
            {
                //弾の種類決定
                int bulNum = Random.Range(0, 6);

                //弾のy座標決定
                //レベルが６未満ならyPosの0〜７で決定
                //レベルが６以上ならyPos全体で決定
                int posNum = 0;
                // Levels 0 to 5 draw from the first eight yPos entries, and level 6 and above from
                // all fourteen; the second test always holds when reached.
                if(marShot.level < 6)
                {
                    posNum = Random.Range(0, 8);
                }
                else if(marShot.level >= 6)
                {
                    posNum = Random.Range(0, 14);
                }

                //弾を発射
                GameObject bullet = Instantiate(enemyBulletObject[bulNum], new Vector3(gameObject.transform.position.x, yPos[posNum], 0), Quaternion.identity);
                bullet.transform.localScale = new Vector3(scale, scale, scale);
                bullet.GetComponent<Rigidbody>().AddForce(num * transform.right * bulletSpeed);
                // Resetting to zero drops any overshoot past bulletTime, so intervals can run
                // slightly longer than set.
                t = 0f;
            }
        }
    }
}

/*
 * Shows or hides one marshmallow sprite and its particle object, based on enemy06_move.nMash and
 * the Enemy's position. Nothing happens until Gamemanager reports the countdown. After that, each
 * physics step hides this object when it sits on the Enemy's position and shows it when its root
 * name matches the current index.
 */
using UnityEngine;

public class Mashmallow : MonoBehaviour {
    GameObject enemy;
    Transform enemyPos;
    enemy06_move enemyMov;
    string objName;
    SpriteRenderer mashRnd;
    GameObject colObj;
    transCollider colScr;
    [SerializeField] GameObject particle;
    bool countDownSeen;
    
    void Awake()
    {
        enemy = GameObject.Find("Enemy");
        enemyPos = enemy.GetComponent<Transform>();
        enemyMov = enemy.GetComponent<enemy06_move>();
        // Uses the root object's name, so the match still works when this script sits on a child.
        objName = this.transform.root.name;
        mashRnd = GetComponent<SpriteRenderer>();
        colObj = GameObject.Find("Enemy_bullet");
        colScr = colObj.GetComponent<transCollider>();
    }

    void Start()
    {
    }

    void FixedUpdate() {
        // nMash 3 gives "Mashmallow_Kun_3", so only the root with exactly that name is switched
        // on.
        string shownName = "Mashmallow_Kun_" + enemyMov.nMash;
        // countDownSeen latches once the countdown is seen and is never reset here.
        if(Gamemanager.instance.CountDownFlag)
        {
            countDownSeen = true;
        }
        if(countDownSeen)
        {
            // Unity's Vector3 == allows a tiny tolerance, so this means resting on the enemy, not
            // bit-for-bit equality.
            if(this.transform.position == enemyPos.position)
            {
                particle.SetActive(false);
                mashRnd.enabled = false;
            }
            else if(string.Compare(objName, shownName) == 0)
            {
                // Reached only when away from the enemy; objects with other names keep whatever
                // state they already had.
                particle.SetActive(true);
                mashRnd.enabled = true;
            }

        }
    }
}

/*
 * Controls one water zone for the two-part boss. It pushes bullets inside its sphere trigger while
 * one boss half is shooting and the other half's sprite is hidden. Otherwise it damps their
 * velocity, using PowDownSpeed after power-up and downSpeed before. After power-up it also bobs
 * Obj between downPos and upPos and widens its collider by 5% during those shots. While the
 * countdown runs, Update refreshes both halves' cached components and shows the water sprite.
 */
using UnityEngine;

public class water : MonoBehaviour
{
    [SerializeField] GameObject mizu;
SpriteRenderer watRnd;
SphereCollider SphereCollider;
GameObject enemyL;
GameObject enemyR;
enemy07_move shotScrL;
enemy07_move shotScrR;
SpriteRenderer damageSprL;
SpriteRenderer damageSprR;

[SerializeField,Header("発射時の加速力係数")]float pow =1f;
[SerializeField,Header("減速係数")] float downSpeed;
[SerializeField,Header("減速係数PowUp後")] float PowDownSpeed;
[SerializeField,Header("コライダー範囲")] float colRad = 0.55f;
[SerializeField,Header("発射時の加速度方向")] Vector3 force;
Vector3 pos;
int direction;
[SerializeField,Header("Waterの移動速度")] float speed;
[SerializeField] float upPos;
[SerializeField] float downPos;
[SerializeField] GameObject Obj;
void Awake()
{
}

    void Start()
    {
        watRnd = mizu.gameObject.GetComponent<SpriteRenderer>();
        SphereCollider = this.gameObject.GetComponent<SphereCollider>();
        // direction starts as -1 or 1.
        direction = UnityEngine.Random.Range(0,2);
        if(direction<=0) direction =-1;
        enemyL = GameObject.Find("EnemyAnime");
        enemyR = GameObject.Find("EnemyAnime2");
        shotScrL = enemyL.GetComponent<enemy07_move>();
        shotScrR = enemyR.GetComponent<enemy07_move>();
        damageSprL = enemyL.GetComponent<SpriteRenderer>();
        damageSprR = enemyR.GetComponent<SpriteRenderer>();
        // force.y becomes -1, 0 or 1, since the integer max is excluded; with 0 the push keeps
        // only its Inspector x and z parts.
        force.y = UnityEngine.Random.Range(-1,2);
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame while CountDownFlag holds.
        if(Gamemanager.instance.CountDownFlag)
        {
            enemyL = GameObject.Find("EnemyAnime");
            enemyR = GameObject.Find("EnemyAnime2");
            shotScrL = enemyL.GetComponent<enemy07_move>();
            shotScrR = enemyR.GetComponent<enemy07_move>();
            damageSprL = enemyL.GetComponent<SpriteRenderer>();
            damageSprR = enemyR.GetComponent<SpriteRenderer>();
            watRnd.enabled = true;
        }
        
    }
    void FixedUpdate()
    {
        if(Gamemanager.instance.bossPowerUpFlag)
        {
        if(Gamemanager.instance.gameState && !Gamemanager.instance.bossDamageFlag)
        {
            pos = Obj.transform.position;
            // Each step moves speed units, e.g. 0.05 per step in the current direction.
            pos.y += direction * speed;
            // The bounce only flips direction for the next step, so y can pass upPos or downPos by
            // up to one step, e.g. 3.02 with upPos 3.
            if(pos.y >=upPos) direction =-1;
            if(pos.y <=downPos) direction = 1;
            Obj.transform.position = pos;
                   
        }

        // Radius changes only run after power-up; before it the collider keeps its current radius.
        if(shotScrL.shotFlag && !damageSprR.enabled)
        {
            // colRad 0.55 becomes 0.5775 while the shot condition holds.
            SphereCollider.radius = colRad * 1.05f;
        }
        else if(shotScrR.shotFlag && !damageSprL.enabled)
        {
            SphereCollider.radius = colRad * 1.05f;
        }
        else
        {
            SphereCollider.radius = colRad;
        }
        }

    }

    void OnTriggerStay(Collider other)
    {

        Rigidbody body = other.gameObject.GetComponent<Rigidbody>();
        if(other.CompareTag("Bullet"))
        {
            if(shotScrL.shotFlag && !damageSprR.enabled)
            {   
                // The force is added on every physics step the bullet stays inside, e.g. force
                // (2,1,0) with pow 3 adds (6,3,0) each step.
                body.AddForce(force * pow);
            }
            else if(shotScrR.shotFlag &&!damageSprL.enabled)
            {
                body.AddForce(force * pow);
            }
            else if(Gamemanager.instance.bossPowerUpFlag)
            {
                // The factor is applied on each step inside, so 0.9 leaves 0.9, then 0.81 of the
                // speed; z velocity is zeroed.
                body.velocity = new Vector3(body.velocity.x *PowDownSpeed, body.velocity.y *PowDownSpeed, 0);
            }
            else
            {
                body.velocity = new Vector3(body.velocity.x *downSpeed, body.velocity.y *downSpeed, 0);
            }
            
        }        
    }
}

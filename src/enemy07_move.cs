/*
 * Moves the two-part boss up and down between downPos and upPos each fixed step. The step is
 * multiplied by upSpeed while a leftward ray hits the masked layers, and by powSpeed once the boss
 * is powered up. Movement pauses while both halves' damage scripts have noDamaFlag set. After
 * power-up, a timer requests the animator's shot state every time seconds. ShotAnimationStart,
 * Shot and ShotAnimationEnd then set and clear the invulnerability and damage flags, and the front
 * or back shot effect is chosen by which half's sprite is still shown.
 */
using UnityEngine;

public class enemy07_move : MonoBehaviour
{
    // 符号
    private int direction = 1;
	//FixedUpdateで再計算しないようにキャッシュ化
    private Vector3 pos;
    //敵の速さ
    [SerializeField, Header("敵の移動速度(※0以上)")]
    private float speed = default;
    //敵の上限
    [SerializeField, Header("敵の移動上限位置")]
    private float upPos = default;
    //敵の下限
    [SerializeField, Header("敵の移動下限位置")]
    private float downPos = default;



    [SerializeField, Header("raycast検出距離")]
    private float distance = default;
    [SerializeField, Header("検出時の速度係数")]
    private float upSpeed = default;

    [SerializeField, Header("レイヤーマスク")]
    private LayerMask layerMask = default;

    private float upS = 0.0f;



    [Header("パワーアップ後の移動速度(※倍率)")]
    [SerializeField]
    private float powSpeed = 2.0f;


    //おおもと
    private GameObject damaObjR = default;
    private GameObject damaObjL = default;

    //おおもと.scr
    private enemy07R_damage damaScrR = default;
    private enemy07L_damage damaScrL = default;

    // 被弾滅を受けること
    private SpriteRenderer sprR = default;
    private SpriteRenderer sprL = default;

    private Animator anim = default;

    /// <summary>
    /// Raised by Shot and lowered by ShotAnimationEnd. While it is true, FixedUpdate keeps one shot
    /// effect active.
    /// </summary>
    public bool shotFlag = false;

    [HeaderAttribute("PowerUP後の発射間隔")]
    [SerializeField]
    private float time = default;
    /// <summary>
    /// Powered-up time since the last shot request, compared with time.
    /// </summary>
    private float t = default;


    //シューティング　effeR=後方、effeL=前方
    [HeaderAttribute("effeR=後方、effeL=前方 のエフェクト")]
    [SerializeField]
    private GameObject effeR;
    [SerializeField]
    private GameObject effeL;
    //初期化処理
    public void Start()
    {
        //オブジェクトを取得
        this.damaObjR = GameObject.Find("EnemyAnime");
        // Both halves are found by object name, so EnemyAnime and EnemyAnime2 must exist when
        // Start runs.
        this.damaScrR = damaObjR.GetComponent<enemy07R_damage>(); // damaObjに付与されているenemyDamageClassを取得
        this.damaObjL = GameObject.Find("EnemyAnime2");
        this.damaScrL = damaObjL.GetComponent<enemy07L_damage>(); // damaObjに付与されているenemyDamageClassを取得
        this.sprR = damaObjR.GetComponent<SpriteRenderer>();
        this.sprL = damaObjL.GetComponent<SpriteRenderer>();
        // 敵のアニメーターを取得
        anim = gameObject.GetComponent<Animator>();
    }

    //フレーム固定更新
    void FixedUpdate()
    {
        var pos = transform.position;
        var vec = new Vector3(-1,0,0);
        RaycastHit hit;

        // The ray starts at this object and points along world negative x whatever the facing,
        // reaching up to distance units. Only layers in layerMask count.
        if(Physics.Raycast(new Ray(pos,vec),out hit, distance, layerMask))
        {
            upS =  upSpeed;
        }
        else
        {
            // Without a hit the factor is 1, leaving the step unchanged.
            upS = 1;
        }



        //パワーアップしていない時の移動
        if (Gamemanager.instance.gameState && !Gamemanager.instance.bossPowerUpFlag)
        {
            // Movement stops only when both halves have noDamaFlag set, which ShotAnimationStart
            // always does together.
            if (damaScrR.noDamaFlag == false || damaScrL.noDamaFlag == false)
            {
                //positinの更新を毎初期化からインクリメントへ変更
                pos = transform.position;
                // The step is per fixed update and not scaled by time, so speed 0.05 with factor 1
                // moves 0.05 units each step.
                pos.y += direction * speed * upS;

                // The limit test runs after the step, so the position can pass upPos by up to one
                // step before the direction flips. With upPos 3, a step of 0.05 from 2.98 leaves
                // it at 3.03 heading down.
                if (pos.y >= upPos)
                {
                    direction = -1;
                }
                if (pos.y <= downPos)
                {
                    direction = 1;
                }
                //座標を反映
                transform.position = pos;
            }

        }
        // シューティング　movePow01中の動か
        else if (Gamemanager.instance.gameState && Gamemanager.instance.bossPowerUpFlag)
        {
            if (damaScrR.noDamaFlag == false || damaScrL.noDamaFlag == false)
            {
                // While powered up, the boss also stands still during the shot animation, when
                // bossDamageFlag is raised.
                if (!Gamemanager.instance.bossDamageFlag)
                {
                    //positinの更新を毎初期化からインクリメントへ変更
                    pos = transform.position;
                    // With speed 0.05, powSpeed 2 and a ray hit with upSpeed 1.5, each step moves
                    // 0.15 units.
                    pos.y += direction * speed * powSpeed * upS;

                    if (pos.y >= upPos)
                    {
                        direction = -1;
                    }
                    if (pos.y <= downPos)
                    {
                        direction = 1;
                    }
                    //座標を反映
                    transform.position = pos;
                }
            }

            // The shot timer runs on every powered fixed step, even during the animation, and is
            // zeroed each time it passes time. With time 3, the shot state is requested about
            // every 3 seconds.
            t += Time.deltaTime;
            if (time < t)
            {
            // まっしゅもーどBボス発射アニメーション処理開始
            anim.SetBool("shot", true);
            t = 0.0f;
            }
        }
   
        
        // When exactly one half's sprite is enabled, its matching effect is shown and the other is
        // hidden. If both or neither are enabled, the effects keep their last state. Outside a
        // shot both are hidden.
        if (shotFlag)
       {
            if (sprR.enabled == true && sprL.enabled == false)
            {
                effeR.SetActive(true);
                effeL.SetActive(false);
            }
            else if(sprL.enabled == true && sprR.enabled == false)
            {
                effeL.SetActive(true);
                effeR.SetActive(false);
            }
        }
       else
       {
            effeL.SetActive(false);
            effeR.SetActive(false);
       }

    }

    /// <summary>
    /// Raises the shared bossDamageFlag and both halves' noDamaFlag, so hits deal no damage and
    /// movement pauses until ShotAnimationEnd.
    /// </summary>
    public void ShotAnimationStart()
        {
            // ボスは弾を撃っている状態
            Gamemanager.instance.bossDamageFlag = true;

            // ボスが弾を撃っている状態を tureにする
            damaScrR.noDamaFlag = true;
            damaScrL.noDamaFlag = true;
        }

        /// <summary>
        /// Raising shotFlag makes the next FixedUpdate pick which shot effect to show.
        /// </summary>
        public void Shot()
        {

            shotFlag = true;
        }

        /// <summary>
        /// Clears both damage flags and shotFlag and sets the animator's shot bool to false, so the
        /// powered timer can request the next shot.
        /// </summary>
        public void ShotAnimationEnd()
        {
            Gamemanager.instance.bossDamageFlag = false;

            damaScrR.noDamaFlag = false;
            damaScrL.noDamaFlag = false;

            shotFlag = false;


            // アニメーション遷移 //
            anim.SetBool("shot", false);
        }

}

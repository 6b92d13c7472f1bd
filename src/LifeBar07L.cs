/*
 * Works like the shared boss life bar, but reads the enemy07L_damage component instead of
 * Gamemanager. Its localLife drives the fill and its lLifebarTime is the fade timer. The full bar
 * is half of Gamemanager's boss life at Start, so this half's bar is full when its local life
 * equals that half. Each fixed step sets the fill, sets alpha from the timer and advances the
 * timer up to changeTime.
 */
using UnityEngine;
using UnityEngine.UI;
public class LifeBar07L : MonoBehaviour
{
    [Header("Rのスクリプト")]
    [SerializeField] enemy07L_damage enemy07L_damage;
    [SerializeField] Image lifebar;
    [SerializeField] Image lifebarShadow;
    [SerializeField] Image backGround;
    private float barLife;
    private float enemyLife; //ゲームマネージャーからとってくるライフ
    private float maxEnemyLife;  //エネミーの最大のライフ
    private int powerUpLife;

    [Header("変化する時間")]
    [SerializeField] private float changeTime = 2;

    void Start()
    {
        // Boss life 200 at Start gives 100, so a localLife of 50 fills half the bar.
        maxEnemyLife = Gamemanager.instance.bossLife / 2;
        powerUpLife = Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount];
        // The timer starts at changeTime, so the bar begins transparent; lowering lLifebarTime on
        // the damage component shows it again, and it fades back out over changeTime.
        enemy07L_damage.lLifebarTime = changeTime;
    }
    private void FixedUpdate()
    {
        enemyLife = enemy07L_damage.localLife;
        barLife = (enemyLife) / maxEnemyLife;
        lifebar.fillAmount = barLife;
        lifebarShadow.fillAmount = barLife;
        lifebar.color = Color.Lerp(new Color(lifebar.color.r, lifebar.color.g, lifebar.color.b,1), new Color(lifebar.color.r, lifebar.color.g, lifebar.color.b,0), enemy07L_damage.lLifebarTime / changeTime);
        lifebarShadow.color = Color.Lerp(new Color(lifebarShadow.color.r, lifebarShadow.color.g, lifebarShadow.color.b,1), new Color(lifebarShadow.color.r, lifebarShadow.color.g, lifebarShadow.color.b,0), enemy07L_damage.lLifebarTime / changeTime);
        backGround.color = Color.Lerp(new Color(backGround.color.r, backGround.color.g, backGround.color.b,1), new Color(backGround.color.r, backGround.color.g, backGround.color.b,0), enemy07L_damage.lLifebarTime / changeTime);
        enemy07L_damage.lLifebarTime += Time.deltaTime;
        // Clamping keeps the lerp factor at exactly 1 while no new change arrives.
        if (enemy07L_damage.lLifebarTime >= changeTime)
        {
            enemy07L_damage.lLifebarTime = changeTime;
        };
    }
}

/*
 * Draws the boss life bar from Gamemanager's shared boss life and fades its images out over
 * changeTime. Start records the boss life as the full-bar value. It also sets the shared
 * lifeBarTime to changeTime, so the bar starts transparent. Each fixed step sets both fill images
 * to the current fraction, derives every image's alpha from lifeBarTime / changeTime, then
 * advances lifeBarTime and clamps it at changeTime.
 */
using UnityEngine;
using UnityEngine.UI;
public class LifeBar : MonoBehaviour
{
    [SerializeField] Image lifebar;
    [SerializeField] Image lifebarShadow;
    [SerializeField] Image lifebarPowerUp;
    [SerializeField] Image backGround;
    private float barLife;
    private float enemyLife; //ゲームマネージャーからとってくるライフ
    private float maxEnemyLife;  //エネミーの最大のライフ
    private int powerUpLife;

    [Header("変化する時間")]
    [SerializeField] private float changeTime = 2;

    void Start()
    {
        maxEnemyLife = Gamemanager.instance.bossLife;
        powerUpLife = Gamemanager.instance.bossPowerUp[Gamemanager.instance.stageCount];

        // Starting the shared timer at its end keeps the bar hidden until lifeBarTime is set
        // lower.
        Gamemanager.instance.lifeBarTime = changeTime;
    }
    private void FixedUpdate()
    {
        enemyLife = Gamemanager.instance.bossLife;
        // Fraction of the life captured in Start: 100 at Start and 40 now gives 0.4.
        // Image.fillAmount clamps the result to 0..1.
        barLife = (enemyLife) / maxEnemyLife;

        lifebar.fillAmount = barLife;
        lifebarShadow.fillAmount = barLife;

        // Color.Lerp clamps its factor, so alpha is 1 when lifeBarTime is 0 and 0 at changeTime;
        // with changeTime 2 and lifeBarTime 0.5 the alpha is 0.75. Only alpha changes; RGB is kept
        // from the current color.
        lifebar.color = Color.Lerp(new Color(lifebar.color.r, lifebar.color.g, lifebar.color.b,1), new Color(lifebar.color.r, lifebar.color.g, lifebar.color.b,0), Gamemanager.instance.lifeBarTime / changeTime);
        lifebarShadow.color = Color.Lerp(new Color(lifebarShadow.color.r, lifebarShadow.color.g, lifebarShadow.color.b,1), new Color(lifebarShadow.color.r, lifebarShadow.color.g, lifebarShadow.color.b,0), Gamemanager.instance.lifeBarTime / changeTime);
        lifebarPowerUp.color = Color.Lerp(new Color(lifebarPowerUp.color.r, lifebarPowerUp.color.g, lifebarPowerUp.color.b,1), new Color(lifebarPowerUp.color.r, lifebarPowerUp.color.g, lifebarPowerUp.color.b,0), Gamemanager.instance.lifeBarTime / changeTime);
        backGround.color = Color.Lerp(new Color(backGround.color.r, backGround.color.g, backGround.color.b,1), new Color(backGround.color.r, backGround.color.g, backGround.color.b,0), Gamemanager.instance.lifeBarTime / changeTime);

        // Inside FixedUpdate, Time.deltaTime returns the fixed step length.
        Gamemanager.instance.lifeBarTime += Time.deltaTime;
        if (Gamemanager.instance.lifeBarTime >= changeTime)
        {
            Gamemanager.instance.lifeBarTime = changeTime;
        };
        if (Gamemanager.instance.bossPowerUpFlag)
        {
            // Once bossPowerUpFlag is set the power-up image is hidden, and nothing here enables
            // it again.
            lifebarPowerUp.enabled = false;
        }
    }
}

/*
 * Drives a boss damage reaction. When damageScr reports damage while the boss is not shooting and
 * not powered up, Update shows three arrow sprites and an effect and plays a power-up sound once.
 * FixedUpdate hides them again when sabAnimFlagScr.shootFlag is set, or when bossPowerUpFlag is on
 * during play, and each time it re-arms the sound. While in play without the power-up, it turns
 * this object so its up axis points from enemyObj toward the object named Player_left.
 */
using UnityEngine;
using DG.Tweening;

public class sabrinaDirection : MonoBehaviour
{

    [SerializeField]
    private GameObject arrowSpr;

    [SerializeField]
    private GameObject arrowSpr2;

    [SerializeField]
    private GameObject arrowSpr3;

    [SerializeField]
    private GameObject effectObj;

    [SerializeField]
    private sabAnimFlag sabAnimFlagScr;

    [SerializeField]
    private enemy09_damage damageScr;

    [HeaderAttribute("powerUp1音")]
    [SerializeField]
    private AudioClip powUp1Clip;

    [HeaderAttribute("powerUp1 Pitch値")]
    [SerializeField]
    private float powPitch;

    [HeaderAttribute("音源")]
    [SerializeField]
    private AudioSource audioSurce;

    private bool soundPlayedFlag;

    private GameObject playerObj;

    [SerializeField]
    private GameObject enemyObj;

    // Start is called before the first frame update
    void Start()
    {
        // All indicators start hidden, so they appear only after the first damage report.
        this.arrowSpr.SetActive(false);
        this.arrowSpr2.SetActive(false);
        this.arrowSpr3.SetActive(false);
        this.effectObj.SetActive(false);
        // The player is looked up once by name and reused every physics step for aiming.
        this.playerObj = GameObject.Find("Player_left");
    }

    // Update is called once per frame
    void Update()
    {
        //ダメージを受けたら
        if (damageScr.sabDamageFlag && !sabAnimFlagScr.shootFlag && !Gamemanager.instance.bossPowerUpFlag) {
            // These are re-shown every frame the condition holds; soundPlayedFlag inside
            // SoundEffect limits the sound to one play.
            this.arrowSpr.SetActive(true);
            this.arrowSpr2.SetActive(true);
            this.arrowSpr3.SetActive(true);
            this.effectObj.SetActive(true);

            Debug.Log("ダメージ");
            SoundEffect();
        }
    }

    void FixedUpdate()
    {
        // Shooting hides the indicators and re-arms the sound, so the next damage plays it again.
        if (sabAnimFlagScr.shootFlag) {
            this.arrowSpr.SetActive(false);
            this.arrowSpr2.SetActive(false);
            this.arrowSpr3.SetActive(false);
            this.effectObj.SetActive(false);
            soundPlayedFlag = false;
        }

        if(Gamemanager.instance.gameState)
        {
            if (!Gamemanager.instance.bossPowerUpFlag) {
                var diff = (playerObj.transform.position - enemyObj.transform.position).normalized;
                // FromToRotation maps up onto the direction; a player straight to the right of the
                // enemy gives (1,0,0), which is a -90 degree turn about z.
                transform.rotation = Quaternion.FromToRotation(Vector3.up, diff);
            } else {
                this.arrowSpr.SetActive(false);
                this.arrowSpr2.SetActive(false);
                this.arrowSpr3.SetActive(false);
                this.effectObj.SetActive(false);
                soundPlayedFlag = false;
            }
        }

    }

    public void SoundEffect()
    {
        // Plays at most once until soundPlayedFlag is cleared by shooting or by the power-up.
        if (!soundPlayedFlag)
        {
            // The pitch is set on the shared AudioSource and stays there for any later sound
            // played on it.
            audioSurce.pitch = powPitch;
            audioSurce.PlayOneShot(powUp1Clip);
            soundPlayedFlag = true;
        }
    }
}

using UnityEngine;

/// <summary>
/// Stops the game on the boss's first hit. Start sets the shared boss life to 50, and once it falls
/// below 50 - damageCount the camera shakes and the time scale drops to 0.1. From then on, each
/// step holds gameState false. Once t passes shakeTime, the time scale goes back to 1 and
/// finishDisplay is shown.
/// </summary>
public class shakeMar : MonoBehaviour
{
    public Shake shake;

    public float shakeTime = 0.05f;

    public float shakeSpeed = 0.12f;

    private float t;
    [SerializeField] 
    private int damageCount;
    [SerializeField]
    private GameObject finishDisplay;
    public bool damageFlag;

    void Start()
    {
        // Start overwrites any Inspector value, so the threshold is 50 and any life below it
        // counts as a hit.
        damageCount = 0;
        damageFlag = false;
        Gamemanager.instance.bossLife = 50;
    }

    void FixedUpdate()
    {
        if(Gamemanager.instance.bossLife < 50 - damageCount && !damageFlag)
        {
            shake.CameraShake(shakeTime, shakeSpeed);
            damageFlag = true;
            Time.timeScale = 0.1f;
        }

        if (damageFlag)
        {
            Gamemanager.instance.gameState = false;
            t += Time.deltaTime;

            if (t > shakeTime)
            {
                Time.timeScale = 1;
                finishDisplay.SetActive(true);
            }
        }
    }

    
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Survival : MonoBehaviour
{

    [Header("サバイバルモード時のライフ")]
    [SerializeField] private int surLife;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void SurvivalEnter()
    {

    }

    public void SurvivalExit()
    {

    }

    /// <summary>
    /// Starts survival mode with five continues, life taken from surLife, and the survival counter
    /// reset to zero.
    /// </summary>
    public void SurvivalOnClick()
    {
        Gamemanager.instance.gameStartFlag = true;
        Gamemanager.instance.continueLife = 5;
        Gamemanager.instance.playerLifePoint = surLife;
        Gamemanager.instance.survivalCount = 0;
    }

}

/*
 * Holds two public flags that ShotFlag and ShotFlagEnd set and nothing here clears. ShotFlag also
 * fires the "state" trigger on the damage-flash Animator.
 */
using UnityEngine;

public class Enemy06_shotFlag : MonoBehaviour
{
    public bool enemy06ShotFlag;
    public bool enemy06ShotFlagEnd;
    [Header("ダメージフラッシュ")]
    [SerializeField] private GameObject damageColor;
    [SerializeField] private Animator damageAnim;

    void Start()
    {
        // Overrides the inspector values with the object named EnemyAnime, which must exist at
        // Start.
        damageColor = GameObject.Find("EnemyAnime");
        damageAnim = damageColor.GetComponent<Animator>();
    }

    public void ShotFlag()
    {
        enemy06ShotFlag = true;
        damageAnim.SetTrigger("state");
    }

    public void ShotFlagEnd()
    {
        enemy06ShotFlagEnd = true;
    }

}

/*
 * Runs the boss-defeat sequence when bossLife reaches zero, or when the junkie flag is set with no
 * remaining bullets. It flashes the display, plays two clips and drops time to slow motion for
 * five real seconds, and clearFlag latches so this happens once. While bossLife stays at or below
 * zero, it also hides enemyAnime and spawns a clear particle at a random offset every frame.
 */
using System.Collections;
using UnityEngine;

public class ClearEffect : MonoBehaviour
{

    public ParticleSystem clearEffect;

    public float range = 3;

    [SerializeField, Header("撃破後音繰り返し頻度")]
    private float loopTime = 1.2f;

    GameObject flashObj;
    flashColor flashScr;
    bool clearFlag;

    float time;

    [Header("撃破音"), SerializeField]
    private AudioClip bombClip1;

    [Header("撃破後音"),SerializeField]
    private AudioClip bombClip2;



    [Header("音源"), SerializeField]
    private AudioSource audioSurce;

    public GameObject enemyAnime;

    // Start is called before the first frame update
    void Start()
    {
        // The displayFlash object is looked up by name and must exist in the scene, or the
        // GetComponent call on it throws.
        flashObj = GameObject.Find("displayFlash");
        flashScr = flashObj.GetComponent<flashColor>();

    }

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;

        if (Gamemanager.instance.bossLife <= 0)
        {
            if (clearFlag == false)
            {
                flashScr.ClearFlashColor();
                clearFlag = true;
                ClearSlow();
            }

            enemyAnime.SetActive(false);

            // Offsets are drawn from -range to range on x and y (±3 by default), and the particle
            // sits 10 units toward -z. Each copy is destroyed after 3 s.
            float x = Random.Range(-range, range);
            float y = Random.Range(-range, range);


            var eff = Instantiate(clearEffect, new Vector3(transform.position.x + x, transform.position.y + y, transform.position.z - 10), Quaternion.identity);

            eff.Play();

            Destroy(eff.gameObject, 3);
        }

        if((Gamemanager.instance.junkieFlag == true) && (Gamemanager.instance.remainingBullet <= 0) && (clearFlag == false))
        {
            flashScr.ClearFlashColor();
            clearFlag = true;
            ClearSlow();
        }
    }

    void ClearSlow()
    {
        // The 0.8 pitch applies to both one-shots, which start on the same frame.
        audioSurce.pitch = 0.8f;
        audioSurce.PlayOneShot(bombClip1);
        audioSurce.PlayOneShot(bombClip2);
        Time.timeScale = 0.02f; // 時間0.02倍速＝スローモーション
        StartCoroutine(ClearSlowResume()); // 5秒後に、ClearSlowResumeを呼ぶ。
    }

    IEnumerator ClearSlowResume()
    {
        // Real time: at 0.02 a scaled wait of 5 s would last 250 s.
        yield return new WaitForSecondsRealtime(5f);
        Time.timeScale = 1f; // 時間を通常に戻す
    }
}

/*
 * Drops a copy of the candy prefab chosen by selectCandy.selectCount on each new press of down or
 * the south button, with a random x jitter and a sound. Drops are blocked while an object with any
 * of six bullet tags overlaps this trigger.
 */
using UnityEngine;

public class candyFall : MonoBehaviour
{
    [SerializeField] controll controll;
    [SerializeField] selectCandy selectCandy;
    [SerializeField] AudioSource audioSource;
    [SerializeField] AudioClip fallClip;
    [SerializeField]float xRange = 0.01f;
    [Header("選択中のキャンディ")] [SerializeField] GameObject[] candyObj;
    [Header("落下可否フラグ")] public bool fallCandyFlag;
    float xFallPos;
    bool inputFlag;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        if (controll.downMoveFlag || controll.southButtonFlag)
        {
            // inputFlag makes a held button drop only once until it is released.
            if (!inputFlag)
            {
                OneShot();
                inputFlag = true;
            }
        }
        else
        {
            inputFlag = false;
        }

    }

    public void OneShot()
    {
        if (!fallCandyFlag)
        {
            Instantiate(candyObj[selectCandy.selectCount],this.transform.position - new Vector3(xFallPos, 0, 0), Quaternion.identity);
            // The offset is rolled after spawning, so each drop uses the previous roll and the
            // first drop falls straight down.
            xFallPos = Random.Range(-xRange, xRange);
            audioSource.PlayOneShot(fallClip);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Bullet")|| other.gameObject.CompareTag("sabBullet")|| other.gameObject.CompareTag("sabBullet2")|| other.gameObject.CompareTag("Mona_bullet")|| other.gameObject.CompareTag("Rita_bullet")|| other.gameObject.CompareTag("Chel_bullet"))
        {
            fallCandyFlag = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Bullet")|| other.gameObject.CompareTag("sabBullet")|| other.gameObject.CompareTag("sabBullet2")|| other.gameObject.CompareTag("Mona_bullet")|| other.gameObject.CompareTag("Rita_bullet")|| other.gameObject.CompareTag("Chel_bullet"))
        {
            // Any one tagged object leaving clears the flag, even if another tagged object is
            // still inside.
            fallCandyFlag = false;
        }
    }
}

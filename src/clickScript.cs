/*
 * Handles each left-button release by casting a ray from the mouse into the scene. It uses the hit
 * object's tag or name to decide whether to place a Prefab instance there. An accepted placement
 * moves mmObj to the point, plays a sound, blanks the caution text and raises clickCount, which
 * startMar reads. A refused placement shows a caution, shakes the camera and plays an error sound.
 * Every frame, the caution colour fades from color to clear over time seconds, restarting from
 * each handled click.
 */
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;

public class clickScript : MonoBehaviour
{

    public GameObject Prefab;

    public ParticleSystem warpEffect;

    Vector3 clickPosition;

    public Vector3 movePosition;

    string clickedTag;

    string clickedName;

    [SerializeField] 
    private TextMeshProUGUI cautionText;

    [SerializeField]
    private Color color;

    private float t;
    [SerializeField]
    private float time;

    public Shake shake;

    public float shakeTime = 0.025f;

    public float shakeSpeed = 0.06f;

   [SerializeField] 
   private AudioSource audioSource;
    [SerializeField]
    private AudioClip audioClip;
    [SerializeField]
    private AudioClip errorClip;

    private int count;

    public bool imageFlag;

    public GameObject mmObj;

    public int clickCount;


   [SerializeField]
   private sceneReset sceneReset;

    void Start()
    {
        Time.timeScale = 1;

        clickedTag = "Untagged";
        // The caution text starts invisible until a refused click gives it a colour.
        cautionText.color = Color.clear;
    }

    void Update()
    {

        // Releases are ignored while sceneReset.inputFlag is set.
        if (Input.GetMouseButtonUp(0)&& !sceneReset.inputFlag)
        {

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            
            RaycastHit hit = new RaycastHit();

            // A click whose ray hits nothing places nothing.
            clickedTag = clickedName = null;
            if (Physics.Raycast(ray, out hit))
            {

                clickedTag = hit.collider.gameObject.tag;
                clickedName = hit.collider.gameObject.name;

                clickPosition = Input.mousePosition;
                // ScreenToWorldPoint takes z as the distance from the camera, so the world point
                // lies 10 units in front of it.
                clickPosition.z = 10f;

            }

            // Any tagged hit, including "Untagged", places the prefab unless the tag is sabBullet.
            // So the name checks below are reached only for sabBullet hits or when the ray missed;
            // a miss leaves both strings null and falls to the last else.
            if (clickedTag != null && clickedTag != "sabBullet")
            {
                movePosition = Camera.main.ScreenToWorldPoint(clickPosition);
                // mmObj goes on the z = 0 plane, while the prefab below is created at the
                // unflattened world point.
                movePosition.z = 0;
                mmObj.transform.position = movePosition;
                audioSource.PlayOneShot(audioClip);
                Instantiate(Prefab, Camera.main.ScreenToWorldPoint(clickPosition), Prefab.transform.rotation);
                // A successful placement ends any run of consecutive mmCol clicks.
                count = 0;
                cautionText.text = " ";
                clickCount++;
            }
            else if(clickedName =="MarshmallowKun52(Clone)")
            {
                count = 0;
                cautionText.text = "【おなじところ には おけません】";
                shake.CameraShake(shakeTime, shakeSpeed);
                cautionText.color = color;
                audioSource.PlayOneShot(errorClip);
            }
            else if(clickedName == "Col")
            {
                count = 0;
                cautionText.text = "【MarshmallowMonster に ちかすぎます】";
                shake.CameraShake(shakeTime, shakeSpeed);
                cautionText.color = color;
                audioSource.PlayOneShot(errorClip);
            }
            else if (clickedName == "outArea")
            {
                count = 0;
                cautionText.text = "【エリアの そとには おけません】";
                shake.CameraShake(shakeTime, shakeSpeed);
                cautionText.color = color;
                audioSource.PlayOneShot(errorClip);
            }
            else if(clickedName == "mmCol")
            {
                // count counts consecutive clicks on mmCol. Clicks 1 to 20 get the normal caution.
                // From the 21st on, while the game runs, a stronger warning with triple shake sets
                // imageFlag, which moveImage reads to show its face image. When the game isn't
                // running, the run starts over.
                count++;
                if (count <= 20)
                {
                    cautionText.text = "【そこは ダメです】";
                    shake.CameraShake(shakeTime, shakeSpeed);
                    cautionText.color = color;                
                    audioSource.PlayOneShot(errorClip);
                }
                else if (Gamemanager.instance.gameState)
                {
                    cautionText.text = "【ノータッチ！】";
                    shake.CameraShake(shakeTime * 3f, shakeSpeed * 3f);
                    cautionText.color = color;
                    audioSource.PlayOneShot(errorClip);
                    imageFlag = true;
                }
                else
                {
                    cautionText.text = "【そこは ダメです】";
                    shake.CameraShake(shakeTime, shakeSpeed);
                    cautionText.color = color;
                    audioSource.PlayOneShot(errorClip);
                    count = 0;
                }
            }
            else if (clickedName == "mmHead")
            {
                count = 0;
                cautionText.text = "【そこには おけません】";
                shake.CameraShake(shakeTime, shakeSpeed);
                cautionText.color = color;
                audioSource.PlayOneShot(errorClip);
            }
            else
            {
                cautionText.text = " ";
                count = 0;
            }
                    Debug.Log(clickedTag);
                    // Restarting t puts any new caution back at full colour, because the fade
                    // below works from it.
                    t = 0;
        }

        t += Time.deltaTime;
        // Color.Lerp clamps its fraction, so with time 2 the text is half faded after 1 second and
        // stays clear from 2 seconds on.
        cautionText.color = Color.Lerp(color, Color.clear, t / time);

    }    

}

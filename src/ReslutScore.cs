using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ReslutScore : MonoBehaviour
{
    public TextMeshProUGUI resultPoint;

    public int reslutScore;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame from the shared score, zero-padded to ten digits, for example 1234
        // shows as 0000001234.
        resultPoint.text = Gamemanager.instance.playerScore.ToString("d10");
    }


}

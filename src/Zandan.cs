using Unity.VisualScripting;
using UnityEngine;

public class Zandan : MonoBehaviour
{
    public TMPro.TextMeshProUGUI zanBullet;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rebuilt every frame to follow clearCount, e.g. 3 shows LAP 3.
        zanBullet.text = "LAP " + Gamemanager.instance.clearCount.ToString();
    }
}

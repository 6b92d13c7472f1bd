using UnityEngine;

public class demoScript : MonoBehaviour
{

    [SerializeField]
    private GameObject titleObj;

    [SerializeField]
    private Title buttonScr;





    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Forced every frame, so this scene always keeps those button counts fixed.
        buttonScr.buttonCount = 1;
        buttonScr.setButtonCount = 0;
    }
}

using UnityEngine;

public class demoScriptScore : MonoBehaviour
{

    [SerializeField]
    private scoreRank scoreScr;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Held at 0 every frame while this scene runs.
        this.scoreScr.count = 0;
    }
}

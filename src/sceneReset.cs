using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Reloads the scene with build index 0 when its button is clicked. With inputFlag set, Onclick
/// only starts t, and Update loads the scene once t passes time. Otherwise the load happens at
/// once.
/// </summary>
public class sceneReset : MonoBehaviour
{
    public bool inputFlag;
    public bool timeFlag;
    private float t;
    [SerializeField] 
    private float time;
    private bool loadFlag;

    public void Onclick()
    {
        if (inputFlag)
        {
            
            timeFlag = true;
        }
        else
        {
            SceneManager.LoadScene(0);
        }
    }


    void Update()
    {
        if (timeFlag)
        {
            t += Time.deltaTime;
        }

        // loadFlag keeps the load from being requested again.
        if (t > time && !loadFlag)
        {
            loadFlag = true;
            SceneManager.LoadScene(0);
        }        
    }
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Quit_button : MonoBehaviour
{
    [SerializeField]
    private Button quit_button;
    // Start is called before the first frame update
    void Start()
    {
        quit_button.onClick.AddListener(QuitButton);     
    }

    /// <summary>
    /// Only clears the game-scene flag; whatever reacts to that flag is expected to leave the
    /// scene.
    /// </summary>
    private void QuitButton(){
        Gamemanager.instance.gameSceneFlag = false;
    }

}

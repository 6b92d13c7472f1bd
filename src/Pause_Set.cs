/*
 * Pauses and resumes the game by setting Time.timeScale, setting Gamemanager.gameState and showing
 * or hiding pauseSetUI. The Return key and the OnStartButton UI hook both lead to PauseGame and
 * ResumeGame. Neither acts while countDownUI is active. resumeFlag records that this pause is in
 * effect, so the next Return resumes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pause_Set : MonoBehaviour
{
    //操作に関するUI
    private Button pause_button;
    public Button resume_button;
    public Button quit_button;
    //ゲーム内で使われるシステム以外のオブジェクト
    public GameObject pauseSetUI;
    [SerializeField] GameObject countDownUI;
    //操作に関するフラグ
    private bool resumeFlag;
    [SerializeField]　private float buttonTime = 0.1f;
    [Header("Flag戻し時間")]
    [SerializeField]　float time = 0.5f;
    void Start()
    {
    }

    void Update()
    {
        // Return toggles pause only while the countdown UI is hidden: it pauses a running game
        // (gameState true) and resumes the game this pause stopped (resumeFlag).
        if((Gamemanager.instance.gameState || resumeFlag) && Input.GetKeyDown(KeyCode.Return) && !countDownUI.activeSelf)
        {
            if(!resumeFlag)
            {
                PauseGame();
                resumeFlag = true;
            }
            else
            {
                if(resume_button)
                {
                    ResumeGame();
                    resumeFlag = false;
                }
            }
        }
    }
    public void PauseGame()  //ポーズ画面
    {
        // The activeInHierarchy check makes a second pause call do nothing while the menu is
        // already open.
        if(!pauseSetUI.activeInHierarchy){
            Time.timeScale = 0.0f;  //ゲーム時間の停止
            Gamemanager.instance.gameState=false;
            pauseSetUI.SetActive(true);
            resumeFlag = true;  //重複防止
        }
    }
    public void ResumeGame() //ポーズ終了
    {
        if(pauseSetUI.activeInHierarchy){
            // The resume button gets UI focus before the menu is hidden.
            resume_button.Select();
            Time.timeScale=1;  //ゲーム時間の再開
            Gamemanager.instance.gameState=true;
            pauseSetUI.SetActive(false);
            resumeFlag = false;
        }
    }
    //UIボタン参照
    public void OnStartButton()
    {
        // The button toggles by gameState, so it resumes whenever gameState is off; ResumeGame
        // still does nothing unless pauseSetUI is showing.
        if(Gamemanager.instance.gameState && !countDownUI.activeSelf)
        {
            PauseGame();
        }
        else if(!Gamemanager.instance.gameState && !countDownUI.activeSelf)
        {
            ResumeGame();
        }
    }
}

/*
 * Drives screen transitions with a persistent black overlay, using flags kept in Gamemanager.
 * FadeOut hides the scene's canvas and raises alpha toward 1, and after fadeSpeed seconds it asks
 * SceneChange to load the score, game or title scene. Once the screen is fully black while
 * gameState is false, Update calls FadeIn, which lowers alpha back to 0. changeLock lets only one
 * FadeOut run until the next FadeIn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Fade : MonoBehaviour
{
    public static bool isFadeInstance;
    public float alpha;
    public SceneChange sceneChange;
    private GameObject uiCanvas;
    private bool changeLock;

    private void Start()
    {
        // Static flag keeps a single fade across scene loads. A duplicate goes with its GameObject,
        // so its Image and a "Fade" object without a Fade are not left behind.
        if (!isFadeInstance)
        {
            DontDestroyOnLoad(this);
            isFadeInstance = true;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    private void Update()
    {
        if (Gamemanager.instance.isFadeIn)//フェードインフラグが立ったら
        {
            // Alpha moves by deltaTime / fadeSpeed, so the full 0–1 range takes fadeSpeed seconds;
            // with fadeSpeed 1 and 0.02 s frames it drops 0.02 per frame.
            alpha -= Time.deltaTime / Gamemanager.instance.fadeSpeed;//アルファ値を下げる
            if (alpha <= 0f)//アルファ値が0になったら
            {
                Gamemanager.instance.isFadeIn = false;//フェードインフラグを下す
                alpha = 0f;//アルファ値を0にする
            }
            GetComponentInChildren<Image>().color = new Color(0, 0, 0, alpha);//IMAGEのコンポーネントのアルファ値をアルファ値にする
        }
        else if (Gamemanager.instance.isFadeOut)
        {
            alpha += Time.deltaTime / Gamemanager.instance.fadeSpeed;
            if (alpha >= 1f)
            {
                Gamemanager.instance.isFadeOut = false;
                alpha = 1f;
            }
            GetComponentInChildren<Image>().color = new Color(0, 0, 0, alpha);
        }

        // Looked up every frame because this object survives scene loads, so a Canvas found in an
        // earlier scene may no longer exist.
        uiCanvas = GameObject.Find("Canvas");

        //ゲームオーバーになったらフェード
        if (!Gamemanager.instance.gameState && alpha >= 1f)
        {
            FadeIn();
        }
    }

    //フェードイン(完全に見えなくする)
    IEnumerator fadeInCoroutine()
    {
        yield return new WaitForSeconds(Gamemanager.instance.fadeSpeed);
    }


    //フェードアウト(完全に見えるようにする)
    IEnumerator fadeOutCoroutine()
    {
        yield return new WaitForSeconds(Gamemanager.instance.fadeSpeed);
        // The score scene wins over the game scene when both flags are set; with neither set, the
        // title loads.
        if (Gamemanager.instance.scoreSceneFlag)
        {
            sceneChange.ScoreChanger();
        }
        else if (Gamemanager.instance.gameSceneFlag)
        {
            sceneChange.SceneChanger();
        }
        else
        {
            sceneChange.TitleChanger();
        }
    }

    public void FadeIn()
    {
        Gamemanager.instance.isFadeIn = true;
        Gamemanager.instance.isFadeOut = false;
        StartCoroutine("fadeInCoroutine");
        changeLock = false;

    }

    public void FadeOut()
    {
        // Repeated calls within one transition, such as several button presses, are ignored until
        // FadeIn clears the lock.
        if (!changeLock)
        {
            changeLock = true;
            Gamemanager.instance.gameState = false;
            uiCanvas.SetActive(false);
            Gamemanager.instance.isFadeOut = true;
            Gamemanager.instance.isFadeIn = false;
            StartCoroutine("fadeOutCoroutine");
        }
    }
}

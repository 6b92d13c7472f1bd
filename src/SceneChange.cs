/*
 * Moves the run to its next scene by updating the Gamemanager counters. It then loads Stage<n>,
 * Stage50 in junkie mode, or the Score scene once time attack reaches wave 10. ScoreChanger and
 * TitleChanger load those scenes directly, both clearing bossPowerUpFlag; TitleChanger also zeroes
 * the counters.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChange: MonoBehaviour
{
    public void SceneChanger(){

        if (Gamemanager.instance.stageCount == 9) {


            // Stage 10 follows stage 9 only on a run with no continues that began from the start.
            // Otherwise play wraps to stage 1.
            if (Gamemanager.instance.continueCount == 0 && Gamemanager.instance.gameStartFlag) {
                Gamemanager.instance.stageCount = Gamemanager.instance.stageCount + 1;
                // With the +1 further down, this leaves waveCountTemp unchanged for this step.
                Gamemanager.instance.waveCountTemp = Gamemanager.instance.waveCountTemp - 1; //STAGE+1後の現在ワーブカウントが９８⇒１００⇒１００って四週してしまうからSTAGE側を−１
            } else {
                Gamemanager.instance.stageCount = 1;
            }

        } else if (Gamemanager.instance.stageCount == 10) {


            // Stage 10 always sets worldEndFlag and returns to stage 1. worldEndFlag2 also needs
            // no continues, continueLife at most 5, and gameStartFlag.
            if (Gamemanager.instance.continueCount == 0 && Gamemanager.instance.continueLife <= 5 && Gamemanager.instance.gameStartFlag) {
                Gamemanager.instance.worldEndFlag2 = true;
            }

            Gamemanager.instance.worldEndFlag = true;
            Gamemanager.instance.stageCount = 1;

        } else if (Gamemanager.instance.stageCount == 11) {
            Gamemanager.instance.stageCount = 10;
        } else {
            Gamemanager.instance.stageCount = Gamemanager.instance.stageCount + 1;
        }

        Gamemanager.instance.waveCount = Gamemanager.instance.waveCount + 1; //戦歴。ステージ初期化なし。
        Gamemanager.instance.waveCountTemp = Gamemanager.instance.waveCountTemp + 1; //管理。

        //一周したら、ポインタ戻す
        if (Gamemanager.instance.waveCountTemp == 10) {
            Gamemanager.instance.clearCount = Gamemanager.instance.clearCount + 1;
            Gamemanager.instance.waveCountTemp = 1;
            Gamemanager.instance.gameStartFlag = false;
        }
        Gamemanager.instance.bossPowerUpFlag = false;

        // waveCount is tested after the increment above, so this fires when the tenth transition
        // is made.
        if(Gamemanager.instance.timeAttackFlag && Gamemanager.instance.waveCount == 10)
        {

            ScoreChanger();
        } else if (Gamemanager.instance.junkieFlag) {
            SceneManager.LoadScene("Scenes/Stage50");
        } else {
            SceneManager.LoadScene("Scenes/Stage" + Gamemanager.instance.stageCount);
        }

    }

    public void ScoreChanger() {
        Gamemanager.instance.bossPowerUpFlag = false;
        SceneManager.LoadScene("Scenes/demo/Score");
    }

    public void TitleChanger() {
        Gamemanager.instance.bossPowerUpFlag = false;
        Gamemanager.instance.clearCount = 0;
        Gamemanager.instance.waveCount = 0; //戦歴。ステージ初期化なし。
        Gamemanager.instance.waveCountTemp = 0; //管理。
        Gamemanager.instance.stageCount = 0;
        SceneManager.LoadScene("Scenes/demo/Title");
    }
}

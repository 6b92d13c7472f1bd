/*
 * Checks the score scene: the top-seven ranking, the saved records and their merge, the
 * hold-to-erase countdown and the menu. Build lays out the persistent objects through
 * TitleScene.Common, lets a test set what the finished run left in Gamemanager, then adds Score
 * with seven rows, ReslutScore and scoreRank under the Canvas and names the scene. Seed and Saved
 * write and read chData.json under Application.dataPath through AESdata and JsonUtility, so tests
 * compare plain arrays. Score acts on the first frame, so each test runs Host.Frame before reading
 * rows or the file, and Restart between Builds keeps the file for the next run.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;

public class ScoreTests : GameTest
{
    /// <summary>
    /// The score scene as a run enters it: the persistent objects, what the run left in Gamemanager
    /// (set by run), the Score with its seven rows, the result score and scoreRank's two buttons.
    /// </summary>
    public static Score Build(Action<Gamemanager> run = null)
    {
        TitleScene.Common();
        run?.Invoke(Gamemanager.instance);
        Transform canvas = GameObject.Find("Canvas").transform;
        var score = Layout.Make<Score>("Score", s =>
        {
            s.AESdata = s.gameObject.AddComponent<AESdata>();
            // Rows Rank1 to Rank7 are held in order, so index 0 is 1st place and index 6 is 7th.
            s.rankingTxt = Enumerable.Range(1, 7).Select(i => new GameObject("Rank" + i).AddComponent<TextMeshProUGUI>()).ToArray();
        }, canvas);
        Layout.Make<ReslutScore>("ReslutScore", null, canvas);
        Layout.Make<scoreRank>("scoreRank", null, canvas);
        Host.NameScene("Scenes/demo/Score");
        return score;
    }

    static string SavePath => Path.Combine(Application.dataPath, "chData.json");
    /// <summary>
    /// Written through EncryptAes so the file matches what Score itself reads; Saved undoes it with
    /// DecryptAes.
    /// </summary>
    static void Seed(RankFile file) => File.WriteAllText(SavePath, AESdata.EncryptAes(JsonUtility.ToJson(file)));
    static RankFile Saved() => JsonUtility.FromJson<RankFile>(AESdata.DecryptAes(File.ReadAllText(SavePath)));
    static string[] Rows(Score score) => score.rankingTxt.Select(t => t.text).ToArray();

    /// <summary>
    /// Scores fall from 700 to 100 while waves fall 7 to 1 and lives rise 1 to 7, so after a merge
    /// each row's wave and life show which entry moved where.
    /// </summary>
    static RankFile Table() => new RankFile
    {
        saveScore = new[] { 700, 600, 500, 400, 300, 200, 100 },
        saveWave = new[] { 7, 6, 5, 4, 3, 2, 1 },
        saveLife = new[] { 1, 2, 3, 4, 5, 6, 7 },
    };

    [Fact]
    public void ARunsScoreTakesItsPlaceInTheTopSevenIsShownAndSaved()
    {
        Seed(Table());
        // 450 falls between 500 and 400, so it takes 4th place (index 3), the 400 entry drops to
        // 5th with its wave 4 and life 4, and the 100 entry falls off the end. The row shows wave
        // 03 from waveCount and LIFE2 from continueLife.
        Score score = Build(g => { g.playerScore = 450; g.stageCount = 3; g.waveCount = 3; g.continueLife = 2; });
        Host.Frame();
        string[] rows = Rows(score);
        Assert.Equal("<color=yellow>!NEW!</color><mspace=15.5px>4th 0000000450 </mspace><mspace=9pt> W </mspace><mspace=15.5pt>03 LIFE2</mspace>", rows[3]);
        Assert.Equal("<mspace=15.5px>5th 0000000400 </mspace><mspace=9pt> W </mspace><mspace=15.5pt>04 LIFE4</mspace>", rows[4]);
        Assert.Single(rows, r => r.Contains("!NEW!"));
        Assert.Equal("0000000450", Find("resultPoint").GetComponent<TextMeshProUGUI>().text);
        RankFile saved = Saved();
        Assert.Equal(new[] { 700, 600, 500, 450, 400, 300, 200 }, saved.saveScore);
        // The wave and life arrays are shifted the same way as the scores, with the run's 3 and 2
        // inserted at index 3.
        Assert.Equal(new[] { 7, 6, 5, 3, 4, 3, 2 }, saved.saveWave);
        Assert.Equal(new[] { 1, 2, 3, 2, 4, 5, 6 }, saved.saveLife);

        Restart();
        // 800 goes to the top, then 350 enters as 7th, which pushes out 300 and 200: 800, 700,
        // 600, 500, 450, 400, 350.
        Build(g => { g.playerScore = 800; g.stageCount = 1; });
        Host.Frame();
        Restart();
        score = Build(g => { g.playerScore = 350; g.stageCount = 1; });
        Host.Frame();
        Assert.Equal(new[] { 800, 700, 600, 500, 450, 400, 350 }, Saved().saveScore);
        Assert.StartsWith("<color=yellow>!NEW!</color><mspace=15.5px>7th 0000000350 ", Rows(score)[6]);

        // Opened from the title (no stage played), the table is only shown.
        Restart();
        score = Build();
        Host.Frame();
        Assert.DoesNotContain(Rows(score), r => r.Contains("!NEW!"));
        Assert.Equal(new[] { 800, 700, 600, 500, 450, 400, 350 }, Saved().saveScore);
    }

    [Fact]
    public void RecordsMergeIntoTheSaveAndBackAndSurviveARestart()
    {
        var file = Table();
        // The save has times for stages 1 and 3; the run below has times for stages 1 to 3.
        file.saveTime[0] = 42f; file.saveTime[2] = 30f;
        file.timeAttackTime = 100f; file.junkieTime = 50f; file.survivalWave = 5; file.bossCount = 8; file.clearFlag01 = 1;
        Seed(file);
        Score score = Build(g =>
        {
            g.hiTimeRecord[0] = 40f; g.hiTimeRecord[1] = 20f; g.hiTimeRecord[2] = 35f;
            g.timeAttackHiRecord = 90f; g.junkieRecord = 60f; g.survivalCount = 7;
            g.stageCount = 3; g.waveCount = 4; g.worldEndFlag2 = true;
        });
        // Merged, the lower time wins where both have one (42 vs 40 gives 40, 30 vs 35 gives 30),
        // and a zero counts as no time, so stage 2 takes the run's 20. Time attack (100 vs 90) and
        // junkie (50 vs 60) keep the lower, survival keeps the higher (5 vs 7 gives 7), and
        // bossCount stays 8 as the run's waveCount 4 is lower.
        Host.Frame();
        Assert.Equal(8, score.bossCount);

        // A worse survival run and a longer run after a restart of the program.
        Restart();
        // Survival 3 loses to the saved 7, while waveCount 12 raises bossCount to 12.
        score = Build(g => { g.survivalCount = 3; g.stageCount = 9; g.waveCount = 12; });
        Host.Frame();
        Gamemanager gm = Gamemanager.instance;
        Assert.Equal(new[] { 40f, 20f, 30f, 0f }, gm.hiTimeRecord.Take(4));
        Assert.Equal((90f, 50f, 7), (gm.timeAttackHiRecord, gm.junkieRecord, gm.survivalCount));
        // worldEndFlag is expected back from the saved clearFlag01, and the first run's
        // worldEndFlag2 is expected saved as clearFlag02.
        Assert.True(gm.worldEndFlag && gm.worldEndFlag2);
        Assert.Equal(12, score.bossCount);
        RankFile saved = Saved();
        Assert.Equal(new[] { 40f, 20f, 30f, 0f }, saved.saveTime.Take(4));
        Assert.Equal((90f, 50f, 7, 12, 1, 1), (saved.timeAttackTime, saved.junkieTime, saved.survivalWave, saved.bossCount, saved.clearFlag01, saved.clearFlag02));
    }

    [Fact]
    public void HoldingEraseCountsDownAndPastDelTimeWipesTheSaveAndReloads()
    {
        var file = Table();
        file.saveTime[0] = 42f; file.survivalWave = 5; file.bossCount = 8; file.clearFlag01 = 1;
        Seed(file);
        Score score = Build(g => { g.playerScore = 450; g.stageCount = 3; g.waveCount = 3; g.survivalCount = 6; g.timeAttackHiRecord = 90f; });
        Host.Frame();
        score.DeletePushOn();
        // After 1.1 s of holding, the countdown shows 3; releasing clears the number.
        Host.Run(1.1f);
        Assert.Equal("SAVE DATA Delete      3", score.delCount.text);
        score.DeletePushOff();
        Host.Frame();
        Assert.Equal("SAVE DATA Delete      ", score.delCount.text);
        score.DeletePushOn();
        // 3.5 s of a fresh hold is not yet enough: the file still holds the run's 450.
        Host.Run(3.5f);
        Assert.Equal(450, Saved().saveScore[3]);

        // By 4.1 s the save is wiped, the countdown text reads "Delete!!!!!", the scene reloads as
        // "Scenes/Score", and the run's values in Gamemanager are reset too.
        Host.Run(0.6f);
        Assert.Equal("Scenes/Score", SceneManager.GetActiveScene().name);
        Assert.Equal("Delete!!!!!", score.delCount.text);
        RankFile saved = Saved();
        Assert.All(saved.saveScore.Concat(saved.saveWave).Concat(saved.saveLife), v => Assert.Equal(0, v));
        Assert.Equal((0f, 0, 0, 0), (saved.saveTime[0], saved.survivalWave, saved.bossCount, saved.clearFlag01));
        Gamemanager gm = Gamemanager.instance;
        Assert.Equal((0, 0, 0, 0f, 0f, 0), (gm.playerScore, gm.stageCount, gm.waveCount, gm.hiTimeRecord[0], gm.timeAttackHiRecord, gm.survivalCount));
        Assert.False(gm.worldEndFlag);
    }

    [Fact]
    public void SelectMovesBetweenReturnAndEraseAndPressTitleResetsTheRunAndLoadsTheTitle()
    {
        Build(g =>
        {
            g.playerScore = 450; g.stageCount = 3; g.waveCount = 3; g.waveCountTemp = 3; g.clearCount = 1;
            g.timeAttackFlag = g.survivalStartFlag = g.junkieFlag = true; g.timeRecord[10] = 30f; g.timeAttackRecord = 100f;
        });
        Host.Frame();
        var rank = Find("scoreRank").GetComponent<scoreRank>();
        Assert.Equal("returnButton", EventSystem.current.currentSelectedGameObject.name);
        // Up then down without Neutral in between moves the selection once, to ereaserButton, and
        // only the marker next to the selected button is shown.
        rank.OnSelect(Stick(0, 1));
        rank.OnSelect(Stick(0, -1));
        Host.Frame();
        Assert.Equal("ereaserButton", EventSystem.current.currentSelectedGameObject.name);
        Assert.True(Find("ereaserCandy") != null);
        Assert.False(Find("returnCandy") != null);
        // Neutral before each push lets the next push count as a new one.
        rank.OnSelect(Neutral);
        rank.OnSelect(Stick(0, -1));
        Host.Frame();
        Assert.Equal("returnButton", EventSystem.current.currentSelectedGameObject.name);

        // With a demoScriptScore holding this scoreRank, a stick push two frames later leaves
        // returnButton selected.
        Layout.Make<demoScriptScore>("demoScriptScore", d => Layout.Set(d, "scoreScr", rank));
        rank.OnSelect(Neutral);
        rank.OnSelect(Stick(0, 1));
        Host.Frame();
        Host.Frame();
        Assert.Equal("returnButton", EventSystem.current.currentSelectedGameObject.name);

        // PressTitle resets the run's counters, flags and time records at once, and the title
        // scene loads within 1.5 s.
        rank.PressTitle();
        Gamemanager gm = Gamemanager.instance;
        Assert.Equal((0, 0, 0, 0, 0), (gm.playerScore, gm.stageCount, gm.waveCount, gm.waveCountTemp, gm.clearCount));
        Assert.False(gm.timeAttackFlag || gm.survivalStartFlag || gm.junkieFlag);
        Assert.Equal((0f, 0f), (gm.timeRecord[10], gm.timeAttackRecord));
        Host.Run(1.5f);
        Assert.Equal("Scenes/demo/Title", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ASaveWithoutAFirstStageTimeLosesItsTimeRecordsButKeepsItsRanking()
    {
        var file = Table();
        // With saveTime[0] left at 0, the other time records and the survival wave are dropped,
        // while the ranking and bossCount are kept.
        file.saveTime[1] = 25f; file.timeAttackTime = 100f; file.junkieTime = 50f; file.survivalWave = 5; file.bossCount = 6;
        Seed(file);
        Score score = Build();
        Host.Frame();
        Gamemanager gm = Gamemanager.instance;
        Assert.Equal((0f, 0f, 0f, 0), (gm.hiTimeRecord[1], gm.timeAttackHiRecord, gm.junkieRecord, gm.survivalCount));
        Assert.Contains("0000000700", Rows(score)[0]);
        Assert.Equal(6, score.bossCount);
        RankFile saved = Saved();
        Assert.Equal((0f, 0f, 0f, 0), (saved.saveTime[1], saved.timeAttackTime, saved.junkieTime, saved.survivalWave));
        Assert.Equal(Table().saveScore, saved.saveScore);
    }
}

/*
 * Builds stage scenes and checks their flow from opening to clear, game over and the next scene.
 * StageScene.Build lays out every stage object on top of TitleScene.Common's persistent ones, with
 * before setting the run's Gamemanager values before any of them exist, and Timer and Congra are
 * public so tests can build those parts alone. StageTests drives a scene by running time, tapping
 * keys and invoking buttons, then reads Gamemanager.instance, the active scene name, the
 * EventSystem selection and components found by name. Play builds and runs eight seconds, enough
 * for an opening without a story to end in play, and GameOver takes a played stage on to its
 * game-over UI.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The host's part for a stage scene (Scenes/StageN): the opening (StageStart, the story, the boss's
/// introduction "Canvas(Timeline)", CountDown), the HUD, pause, clear and game-over UIs under the
/// Canvas, the boss's clear effect, music, screen effects and the debug tools, with the persistent
/// objects of TitleScene.Common(). `before` sets the run's values as the scene before left them.
/// </summary>
public static class StageScene
{
    public static void Build(Action<Gamemanager> before = null)
    {
        TitleScene.Common();
        // before runs after the persistent objects exist but before any stage object is made, so
        // the values it sets are in place when those objects start.
        before?.Invoke(Gamemanager.instance);
        Transform canvas = GameObject.Find("Canvas").transform;

        // The flash overlay begins fully clear; the clear and screen-effect tests expect it white
        // after a flash and fading back.
        Layout.Make<flashColor>("displayFlash", f => f.gameObject.AddComponent<Image>().color = Color.clear);
        // Player and Enemy are handed to StageStart; the opening test expects both hidden while
        // the story and introduction play and shown once the countdown starts.
        var player = new GameObject("Player");
        var enemy = Layout.Make<ClearEffect>("Enemy", c => c.clearEffect = Host.Prefab("ClearBurst", typeof(ParticleSystem)).GetComponent<ParticleSystem>());
        Layout.Make<StageStart>("StageStart", s => { s.playerObject = player; s.enemyObject = enemy.gameObject; });

        // The introduction starts disabled and inactive; the opening test expects it to appear
        // once the story ends and to go when the countdown starts.
        var timeline = Layout.Make<enemyTimeline>("Canvas(Timeline)", e => { e.enabled = false; Layout.Set(e, "time", 0.5f); });
        Layout.Make<waveStartProf>("Profile", w => { Layout.Set(w, "jpnText", "ボス紹介"); Layout.Set(w, "engText", "The boss"); }, timeline.transform);
        timeline.gameObject.SetActive(false);
        var story = Layout.Make<langChangeStory>("StoryTextObj", l => Layout.Set(l, "textImage", l.gameObject.AddComponent<SpriteRenderer>()));
        // The story sprite starts clear; the opening test expects its alpha between 0.4 and 0.6 at
        // 0.5 s.
        story.GetComponent<SpriteRenderer>().color = Color.clear;
        Layout.Make<StoryText>("StoryText", s =>
        {
            Layout.Set(s, "StoryTextObj", story.gameObject);
            Layout.Set(s, "storyTextImage", story.GetComponent<SpriteRenderer>());
            Layout.Set(s, "timelineObj", timeline.gameObject);
            Layout.Set(s, "timelineScr", timeline);
            // With clickTime 1 the opening test's Space tap at 0.5 s leaves the story up and the
            // tap at 1 s ends it; with endTime 5 an untouched story ends between 4.9 and 5.1 s.
            Layout.Set(s, "t", 1f);
            Layout.Set(s, "clickTime", 1f);
            Layout.Set(s, "endTime", 5f);
        });

        var countDown = Layout.Make<CountDown>("CountDown", c => c.gameObject.AddComponent<AudioSource>(), canvas);
        // The Ready/Go group stays hidden until CountDownFlag is set at the end of the
        // introduction.
        countDown.readyGoObject.SetActive(false);
        var pause = Layout.Make<Pause_Set>("Pause", p => Layout.Set(p, "countDownUI", countDown.readyGoObject), canvas);
        pause.pauseSetUI.SetActive(false);
        // The quit button sits under the pause UI and shares Pause_Set's quit_button, which the
        // pause test invokes.
        Layout.Make<Quit_button>("QuitButton", q => Layout.Set(q, "quit_button", pause.quit_button), pause.pauseSetUI.transform);

        Layout.Make<Life_text>("Life", null, canvas);
        Layout.Make<E_Life_text>("BossLife", null, canvas);
        Layout.Make<Score_text>("ScoreText", null, canvas);
        Layout.Make<Stage_text>("Stage", null, canvas);
        Layout.Make<Zandan>("Lap", null, canvas);
        Layout.Make<LifeBar>("LifeBar", null, canvas);
        Timer(canvas);
        Layout.Make<ScoreBonus_text>("ScoreBonus", null, canvas);

        var clearUI = new GameObject("StageClearUI");
        clearUI.transform.SetParent(canvas, false);
        Layout.Make<GameClearUIButton>("Next", null, clearUI.transform);
        Congra(clearUI.transform);
        // The clear UI stays inactive until the boss's life reaches 0.
        clearUI.SetActive(false);
        var over = Layout.Make<GameoverUIButton>("GameOverUI", g =>
        {
            // Retry is wired to RetryButton and Quit to QuiteButton, so invoking either Button's
            // onClick runs the same code as calling those methods.
            Button retry = TitleScene.Button("Button(Retry)", g.transform, g.RetryButton);
            Layout.Set(g, "retryButton", retry);
            Layout.Set(g, "retryButtonOBj", retry.gameObject);
            Layout.Set(g, "quiteButton", TitleScene.Button("Button(Quit)", g.transform, g.QuiteButton));
        }, canvas);
        over.gameObject.SetActive(false);
        Layout.Make<gameover>("GameOver", g => g.gameOverUI = over.gameObject);
        Layout.Make<stageClear>("StageClear", s => { s.stageClearUI = clearUI; s.bossSlow = s.gameObject.AddComponent<BossSlow>(); });
        Layout.Make<LifeCarge>("LifeCarge");

        // Volume 0.4 is what the music test expects the second track to reach after a power-up,
        // within 0.4 to 0.42.
        var bgm = Layout.Make<BGM>("BGM", b => Layout.Set(b, "vol", 0.4f));
        foreach (string f in new[] { "firstBGM", "first2BGM", "powUpBGM", "secondBGM" })
            Layout.Get<AudioSource>(bgm, f).clip = AudioClip.Create(f, 30f);
        // The camera rests at (0, 0, -10), and the shake test expects it back there 0.3 s after a
        // 0.2 s shake.
        new GameObject("Main Camera", typeof(Shake)).transform.position = new Vector3(0, 0, -10);
        Layout.Make<skyChange>("Sky", s => { s.gameObject.AddComponent<SpriteRenderer>(); s.rColor = s.gColor = 0; });
        var back = Layout.Make<backMove>("Back", b => Layout.Set(b, "speedPos", new Vector3(-0.5f, 0, 0)));
        // back1 is placed at x 22, a 22-unit gap the background test expects between the two
        // images.
        Layout.Get<GameObject>(back, "back1").transform.position = new Vector3(22, 0, 0);
        Layout.Make<DebugScript>("Debug");
        // The stage select sprite is hidden; the debug test expects it shown while LeftShift is
        // held and hidden again on release.
        Layout.Get<SpriteRenderer>(Layout.Make<StageSelect>("StageSelect"), "SpriteRenderer").enabled = false;
        // The scene is named from stageCount as set by before, for example stageCount 3 gives
        // "Scenes/Stage3".
        Host.NameScene("Scenes/Stage" + Gamemanager.instance.stageCount);
    }

    public static TimeCount Timer(Transform parent = null)
    {
        // The new-record text and the time-attack result start hidden, so a test can see whether a
        // clear turns them on.
        var time = Layout.Make<TimeCount>("Time", null, parent);
        Layout.Get<TextMeshProUGUI>(time, "newRecordText").enabled = false;
        Layout.Get<GameObject>(time, "ResultTimeAttackText").SetActive(false);
        return time;
    }

    /// <summary>
    /// Two Firework prefabs, whose clones the ending test looks for after the last stage's clear.
    /// </summary>
    public static congraText Congra(Transform parent = null) => Layout.Make<congraText>("Congra", c =>
    {
        Layout.Set(c, "particle1", Host.Prefab("Firework", typeof(ParticleSystem)).GetComponent<ParticleSystem>());
        Layout.Set(c, "particle2", Host.Prefab("Firework", typeof(ParticleSystem)).GetComponent<ParticleSystem>());
    }, parent);
}

public class StageTests : GameTest
{
    static Gamemanager G => Gamemanager.instance;
    static string Scene => SceneManager.GetActiveScene().name;
    static string Selected => EventSystem.current.currentSelectedGameObject.name;
    static T Get<T>(string name) => Find(name).GetComponent<T>();

    /// <summary>The stage laid out and run through its opening (no story, the boss's introduction by its time, the countdown).</summary>
    static void Play(Action<Gamemanager> before = null)
    {
        StageScene.Build(before);
        Host.Run(8f);
        Assert.True(G.gameState && !G.CountDownFlag);
    }

    [Fact]
    public void OpeningTellsTheStoryIntroducesTheBossThenCountsDownToTheStage()
    {
        // With languageFlag 1 the story shows the engText sprite and the introduction the English
        // line, and on the first frame remainingBullet is 1000 and the Canvas, Player and Enemy
        // are hidden.
        StageScene.Build(g => { g.stageCount = 3; g.waveCount = 3; g.introStoryFlag = true; g.languageFlag = 1; });
        Host.Frame();
        Assert.Null(Find("Canvas"));
        Assert.Null(Find("Player"));
        Assert.Null(Find("Enemy"));
        Assert.Equal(1000, G.remainingBullet);
        SpriteRenderer story = Get<SpriteRenderer>("StoryTextObj");
        Assert.Equal("engText", story.sprite.name);
        Host.Run(0.5f);
        Assert.InRange(story.color.a, 0.4f, 0.6f);
        Host.Tap(KeyCode.Space);
        Assert.NotNull(Find("StoryTextObj"));
        Host.Run(0.5f);
        Host.Tap(KeyCode.Space);
        Assert.Null(Find("StoryTextObj"));
        Assert.NotNull(Find("Canvas(Timeline)"));
        Assert.Equal("The boss", Layout.Get<TextMeshProUGUI>(Get<waveStartProf>("Profile"), "text").text);
        Assert.False(G.gameState);
        // A tap straight after the introduction appears is ignored; the one 0.5 s later ends it
        // and sets CountDownFlag.
        Host.Tap(KeyCode.Space);
        Assert.NotNull(Find("Canvas(Timeline)"));

        Host.Run(0.5f);
        Host.Tap(KeyCode.Space);
        Assert.Null(Find("Canvas(Timeline)"));
        Assert.True(G.CountDownFlag);
        Host.Frame();
        Assert.NotNull(Find("Canvas"));
        Assert.NotNull(Find("Player"));
        Assert.NotNull(Find("Enemy"));
        var countDown = Get<CountDown>("CountDown");
        Assert.True(countDown.readyGoObject.activeSelf);
        Assert.Equal("WAVE  3", countDown.waveText.text);
        Assert.Equal("3", countDown.timerText.text);
        Assert.False(G.gameState);
        // After 3.5 s the countdown is over, play starts, and three beeps and one go clip have
        // played in order.
        Host.Run(3.5f);
        Assert.False(countDown.readyGoObject.activeSelf);
        Assert.True(G.gameState);
        Assert.False(G.CountDownFlag);
        AudioClip beep = Layout.Get<AudioClip>(countDown, "countDownClip"), go = Layout.Get<AudioClip>(countDown, "countDownClipGo");
        Assert.Equal(new[] { beep, beep, beep, go }, countDown.GetComponent<AudioSource>().oneShots);

        // A second countdown shows Ready and the wave again and beeps again.
        G.CountDownFlag = true;
        Host.Frame();
        Assert.True(countDown.readyText.enabled && countDown.waveText.enabled);
        Host.Run(3.5f);
        Assert.Equal(new[] { beep, beep, beep, go, beep, beep, beep, go }, countDown.GetComponent<AudioSource>().oneShots);
    }

    [Fact]
    public void OpeningWithoutKeysEndsTheStoryAndTheIntroductionByTheirTimes()
    {
        StageScene.Build(g => g.introStoryFlag = true);
        // With no keys the story ends between 4.9 and 5.1 s and the introduction between 8.4 and
        // 8.7 s, after which CountDownFlag is set.
        Host.Run(4.9f);
        Assert.NotNull(Find("StoryTextObj"));
        Host.Run(0.2f);
        Assert.Null(Find("StoryTextObj"));
        Assert.NotNull(Find("Canvas(Timeline)"));
        Host.Run(3.3f);
        Assert.NotNull(Find("Canvas(Timeline)"));
        Host.Run(0.3f);
        Assert.Null(Find("Canvas(Timeline)"));
        Assert.True(G.CountDownFlag);
    }

    [Fact]
    public void HudFollowsTheRunAndTheBossGetsItsLifeForTheStageAndLap()
    {
        // Stage 7 on lap 2 gives the boss 120 life, shown in the boss line with wave 17.
        Play(g => { g.stageCount = 7; g.clearCount = 2; g.waveCount = 17; g.playerScore = 500; });
        Assert.Equal(120, G.bossLife);
        TextMeshProUGUI life = Get<Life_text>("Life").LifePoint, boss = Get<E_Life_text>("BossLife").bossLifePoint;
        TextMeshProUGUI score = Get<Score_text>("ScoreText").scorePoint, lap = Get<Zandan>("Lap").zanBullet;
        Assert.Equal("<mspace=24px>3</mspace>", life.text);
        Assert.Equal("W-<mspace=16px>17</mspace>   <mspace=22px><size=130%><b>120</b></size></mspace>", boss.text);
        Assert.Equal("<mspace=16px>0000000500</mspace>", score.text);
        Assert.Equal("WAVE  17", Get<Stage_text>("Stage").StagePoint.text);
        Assert.Equal("LAP 2", lap.text);

        G.playerLifePoint = 2;
        G.bossLife = 60;
        G.playerScore = 1500;
        G.clearCount = 3;
        Host.Frame();
        Assert.Equal("<mspace=24px>2</mspace>", life.text);
        Assert.Contains("<b>60</b>", boss.text);
        Assert.Equal("<mspace=16px>0000001500</mspace>", score.text);
        Assert.Equal("LAP 3", lap.text);
        var bar = Get<LifeBar>("LifeBar");
        // 60 of the boss's 120 life fills the bar to 0.5.
        Assert.Equal(0.5f, Layout.Get<Image>(bar, "lifebar").fillAmount, 3);
        Assert.True(Layout.Get<Image>(bar, "lifebarPowerUp").enabled);
        Image shadow = Layout.Get<Image>(bar, "lifebarShadow");
        shadow.color = new Color(0, 0, 1);
        G.lifeBarTime = 0; // as a boss hit does: the bar shows, then fades out over its 2 s
        Host.Run(1f);
        // One second into the fade both the bar and its shadow are at half alpha, and the shadow
        // keeps the blue that was set on it.
        Assert.Equal(0.5f, Layout.Get<Image>(bar, "lifebar").color.a, 1);
        Assert.Equal((0f, 0f, 1f, 0.5f), (shadow.color.r, shadow.color.g, shadow.color.b, MathF.Round(shadow.color.a, 1)));
        G.bossPowerUpFlag = true;
        Host.Frame();
        Assert.False(Layout.Get<Image>(bar, "lifebarPowerUp").enabled);
    }

    [Fact]
    public void PauseStopsTheGameAndReturnOrTheStartButtonResumesIt()
    {
        StageScene.Build(g => g.gameSceneFlag = true);
        // At 4.5 s the countdown is still running and the start button does not open the pause UI.
        Host.Run(4.5f);
        var pause = Get<Pause_Set>("Pause");
        pause.OnStartButton();
        Assert.False(pause.pauseSetUI.activeSelf);

        // Once play starts, Return pauses (time scale 0, gameState false, pause UI shown) and
        // Return again resumes.
        Host.Run(3.5f);
        Host.Tap(KeyCode.Return);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(G.gameState);
        Assert.True(pause.pauseSetUI.activeSelf);
        Host.Tap(KeyCode.Return);
        Assert.True(G.gameState && Time.timeScale == 1f && !pause.pauseSetUI.activeSelf);
        // Return then the start button pause and resume again, so each one toggles the pause.
        Host.Tap(KeyCode.Return);
        pause.OnStartButton();
        Assert.Equal(1f, Time.timeScale);
        Assert.True(G.gameState);
        Assert.False(pause.pauseSetUI.activeSelf);
        pause.OnStartButton();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(pause.pauseSetUI.activeSelf);
        // Quitting from pause clears gameSceneFlag.
        pause.quit_button.onClick.Invoke();
        Assert.False(G.gameSceneFlag);
    }

    [Fact]
    public void BossDownShowsTheClearWithItsBonusAndTimeThenGoesToTheNextStage()
    {
        Play(g => { g.stageCount = 9; g.waveCount = 9; g.waveCountTemp = 9; g.gameStartFlag = true; g.gameSceneFlag = true; g.playerScore = 1000; });
        // 150 bullets are spent before the boss falls, which with stage 9's values gives a bonus
        // of 119000 and a result of 1000 + 119000 = 120000.
        G.remainingBullet -= 150;
        Host.Run(2f);
        G.bossLife = 0;
        // The boss's fall shows the clear UI at once, stops play, slows time, flashes the screen
        // fully white, plays two clips and spawns the clear burst.
        Host.Frame();
        Assert.NotNull(Find("StageClearUI"));
        Assert.False(G.gameState);
        Assert.True(Time.timeScale < 1f);
        Assert.Null(Find("enemyAnime"));
        Assert.Equal(1f, Get<Image>("displayFlash").color.a);
        var effect = Get<ClearEffect>("Enemy");
        Assert.Equal(2, Layout.Get<AudioSource>(effect, "audioSurce").oneShots.Count);
        Assert.Contains(Host.AllObjects(), o => o.name == "ClearBurst(Clone)");

        var bonus = Get<ScoreBonus_text>("ScoreBonus");
        Assert.Equal("0000119000", bonus.bonusPoint.text);
        Assert.Equal("0000120000", bonus.resultPointTxt.text);
        Assert.Equal(120000, G.resultScore);
        var time = Get<TimeCount>("Time");
        // The stage time is 2 s of play plus the countdown's tail, between 2.5 and 4 s; with no
        // earlier best it becomes the best and the new-record text shows.
        Assert.InRange(G.hiTimeRecord[8], 2.5f, 4f);
        Assert.Equal(G.hiTimeRecord[8], G.timeRecord[8]);
        Assert.True(Layout.Get<TextMeshProUGUI>(time, "newRecordText").enabled);
        Assert.Equal("03", Layout.Get<TextMeshProUGUI>(time, "ResultTimeTextSec").text);
        Host.Frame();
        Assert.Equal("CONGRATULATIONS...?", Get<congraText>("Congra").congra.text);

        var next = Get<GameClearUIButton>("Next");
        // A click right after the clear is ignored, so playerScore stays 1000; after 4 s the click
        // adds the result, giving 120000.
        next.OnClick();
        Assert.Equal(1000, G.playerScore);
        Host.Run(4f);
        next.OnClick();
        Assert.Equal(120000, G.playerScore);
        // Stage 9 leads to Stage10 with waveCount 10, while waveCountTemp stays 9 and clearCount
        // goes to 0.
        Host.Run(8f);
        Assert.Equal("Scenes/Stage10", Scene);
        Assert.Equal((10, 10, 9, 0), (G.stageCount, G.waveCount, G.waveCountTemp, G.clearCount));
    }

    [Fact]
    public void BossDownSlowMotionLastsFiveRealSeconds()
    {
        TitleScene.Common();
        Layout.Make<flashColor>("displayFlash", f => f.gameObject.AddComponent<Image>().color = Color.clear);
        Layout.Make<ClearEffect>("Enemy", c => c.clearEffect = Host.Prefab("ClearBurst", typeof(ParticleSystem)).GetComponent<ParticleSystem>());
        // Only the persistent objects, the flash and the clear effect are built, so the 0.02 time
        // scale seen here comes from the clear effect alone.
        G.bossLife = 0;
        Host.Run(4.9f);
        Assert.Equal(0.02f, Time.timeScale);
        Host.Run(0.2f);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void SceneChangerStepsTheStagesAndCountsTheLaps()
    {
        TitleScene.Common();
        var change = Get<SceneChange>("Fade");
        // Sets the stage, continues, continueLife and gameStartFlag, calls SceneChanger and runs a
        // frame, then returns the scene name it led to.
        string Next(int stage, int continues, int life = 3)
        {
            (G.stageCount, G.continueCount, G.continueLife, G.gameStartFlag) = (stage, continues, life, true);
            change.SceneChanger();
            Host.Frame();
            return Scene;
        }

        // Both stage 9 and stage 10 lead back to Stage1; leaving stage 10 with a continue used
        // sets worldEndFlag only.
        Assert.Equal("Scenes/Stage1", Next(9, 1));
        Assert.Equal("Scenes/Stage1", Next(10, 1));
        Assert.True(G.worldEndFlag);
        Assert.False(G.worldEndFlag2);
        // Without continues, worldEndFlag2 is set only when continueLife is 5; with 6 it stays
        // false.
        Assert.Equal("Scenes/Stage1", Next(10, 0, 6));
        Assert.False(G.worldEndFlag2);
        Assert.Equal("Scenes/Stage1", Next(10, 0, 5));
        Assert.True(G.worldEndFlag2);

        (G.waveCount, G.waveCountTemp, G.clearCount) = (8, 8, 0);
        // Stage 4 to 5 raises both wave counts by one (8 to 9), but stage 5 to 6 sets waveCount
        // 10, resets waveCountTemp to 1 and counts a lap.
        Assert.Equal("Scenes/Stage5", Next(4, 0));
        Assert.Equal((9, 9, 0), (G.waveCount, G.waveCountTemp, G.clearCount));
        Assert.Equal("Scenes/Stage6", Next(5, 0));
        Assert.Equal((10, 1, 1), (G.waveCount, G.waveCountTemp, G.clearCount));
        Assert.False(G.gameStartFlag);
    }

    [Fact]
    public void ClearBonusStepsDownWithTheShotsFiredAgainstTheBossLife()
    {
        TitleScene.Common();
        // Each row fires a number of shots from 50 bullets against 10 boss life; 5, 15, 25, 35 and
        // 40 shots give tiers 9000, 4000, 2000, 1333 and 0.
        foreach (var (shots, tier) in new[] { (5, 9000), (15, 4000), (25, 2000), (35, 1333), (40, 0) })
        {
            (G.bossLife, G.remainingBullet, G.playerLifePoint, G.stageContinueCount, G.playerScore) = (10, 50, 3, 1, 7);
            var bonus = Layout.Make<ScoreBonus_text>("ScoreBonus");
            Host.Frame();
            (G.remainingBullet, G.playerLifePoint, G.bossLife) = (50 - shots, 2, 0);
            Host.Frame();
            // 5000 is the same in every row and 7 is the starting score, so only the tier changes
            // with the shots.
            Assert.Equal(5000 + tier + 7, G.resultScore);
            // Each row's ScoreBonus is destroyed so the next row starts from a fresh one.
            UnityEngine.Object.Destroy(bonus.gameObject);
        }
    }

    [Fact]
    public void StageTimeKeepsAFasterBestWithoutTheNewRecordSign()
    {
        TitleScene.Common();
        (G.stageCount, G.bossLife, G.hiTimeRecord[1]) = (2, 1, 0.5f);
        var time = StageScene.Timer();
        Host.Run(1.1f);
        G.bossLife = 0;
        Host.Frame();
        // The 1.1 s run is slower than 0.5, so the best stays, the run's time is still recorded at
        // index 1, the sign stays hidden and the seconds read "01".
        Assert.Equal(0.5f, G.hiTimeRecord[1]);
        Assert.InRange(G.timeRecord[1], 1.05f, 1.15f);
        Assert.False(Layout.Get<TextMeshProUGUI>(time, "newRecordText").enabled);
        Assert.Equal("01", Layout.Get<TextMeshProUGUI>(time, "ResultTimeTextSec").text);
    }

    [Fact]
    public void EndingTextsFollowTheLastStages()
    {
        TitleScene.Common();
        (G.waveCountTemp, G.stageCount, G.continueCount, G.gameStartFlag) = (9, 9, 1, true);
        congraText congra = StageScene.Congra();
        Host.Frame();
        Assert.Equal("CONGRATULATIONS !!!", congra.congra.text);
        Assert.False(Layout.Get<GameObject>(congra, "nextButton").activeSelf);

        // On stage 10 the other ending text shows, and the next button appears only after 2 s,
        // along with the fireworks.
        G.stageCount = 10;
        congra = StageScene.Congra();
        Host.Frame();
        Assert.Equal("THANS FOR PLAYING!!", congra.congra.text);
        var next = Layout.Get<GameObject>(congra, "nextButton");
        Assert.False(next.activeSelf);
        Host.Run(2f);
        Assert.True(next.activeSelf);
        Assert.Contains(Host.AllObjects(), o => o.name == "Firework(Clone)");
    }

    /// <summary>The stage run until the player's life is gone and the game-over UI shows.</summary>
    static GameoverUIButton GameOver(Action<Gamemanager> before)
    {
        // On the frame life reaches 0, time freezes and play stops; the game-over UI is not there
        // at 0.6 s but is by 0.8 s, when time runs again.
        Play(before);
        G.playerLifePoint = 0;
        Host.Frame();
        Assert.Equal(0f, Time.timeScale);
        Assert.False(G.gameState);
        Host.Run(0.6f);
        Assert.Null(Find("GameOverUI"));
        Host.Run(0.2f);
        Assert.Equal(1f, Time.timeScale);
        return Get<GameoverUIButton>("GameOverUI");
    }

    [Fact]
    public void GameOverFreezesThenRetryContinuesTheSameStageAtHalfTheScore()
    {
        var over = GameOver(g => { g.stageCount = 3; g.waveCount = 3; g.waveCountTemp = 3; g.playerScore = 1001; g.gameSceneFlag = true; });
        Assert.Equal("Button(Retry)", Selected);
        Button retry = Layout.Get<Button>(over, "retryButton");
        // A retry right away does nothing; 0.5 s later it uses a continue and halves the score,
        // 1001 to 501.
        retry.onClick.Invoke();
        Assert.Equal(0, G.continueCount);
        Host.Run(0.5f);
        retry.onClick.Invoke();
        Assert.Equal((1, 1, 501), (G.continueCount, G.stageContinueCount, G.playerScore));
        // The same stage reloads within 1.5 s with its wave counts kept.
        Host.Run(1.5f);
        Assert.Equal("Scenes/Stage3", Scene);
        Assert.Equal((3, 3, 3), (G.stageCount, G.waveCount, G.waveCountTemp));
    }

    [Fact]
    public void QuitAsksOnceThenLeavesForTheScoreScene()
    {
        // Two continues used, so the quit test can see continueCount reset to 0 on leaving.
        var over = GameOver(g => g.continueCount = 2);
        Host.Run(0.5f);
        over.OnSelect(Stick(1, 0));
        Assert.Equal("Button(Quit)", Selected);
        over.OnSelect(Stick(-1, 0));
        Assert.Equal("Button(Retry)", Selected);
        Button quit = Layout.Get<Button>(over, "quiteButton");
        // The first quit click asks "Really?" and sets scoreSceneFlag; QuitExit backs out and
        // restores both flags.
        quit.onClick.Invoke();
        Host.Frame();
        Assert.Equal("本当に?/Really?", over.quitText.text);
        Assert.True(G.scoreSceneFlag);
        over.QuitExit();
        Host.Frame();
        Assert.Equal("もうやめる/Quit", over.quitText.text);
        Assert.True(G.gameSceneFlag && !G.scoreSceneFlag);
        // Two clicks in a row leave: continueCount goes to 0 and the score scene loads within 1.5
        // s.
        quit.onClick.Invoke();
        quit.onClick.Invoke();
        Assert.Equal(0, G.continueCount);
        Host.Run(1.5f);
        Assert.Equal("Scenes/demo/Score", Scene);
    }

    [Fact]
    public void RetryOnTheLastStageStaysThereAndSurvivalQuitClearsTheRun()
    {
        var over = GameOver(g => { g.stageCount = 10; g.waveCount = 10; g.waveCountTemp = 9; g.gameSceneFlag = true; });
        Host.Run(0.5f);
        // Retrying on stage 10 stays on Stage10 with waveCountTemp 9.
        over.RetryButton();
        Host.Run(1.5f);
        Assert.Equal("Scenes/Stage10", Scene);
        Assert.Equal((10, 10, 9), (G.stageCount, G.waveCount, G.waveCountTemp));

        Restart();
        // In survival the retry button is gone and Quit is selected; two quits clear the flag and
        // the run's counters and score.
        over = GameOver(g => { g.survivalStartFlag = true; g.playerLifePoint = 5; g.stageCount = 4; g.waveCount = 4; g.waveCountTemp = 4; g.clearCount = 1; g.playerScore = 9; });
        Host.Run(0.5f);
        Assert.Equal("Button(Quit)", Selected);
        Assert.Null(Find("Button(Retry)"));
        over.QuiteButton();
        over.QuiteButton();
        Assert.False(G.survivalStartFlag);
        Assert.Equal((0, 0, 0, 0, 0), (G.stageCount, G.waveCount, G.waveCountTemp, G.clearCount, G.playerScore));
        Host.Run(1.5f);
        Assert.Equal("Scenes/demo/Score", Scene);
    }

    [Fact]
    public void MusicCrossFadesOnPowerUpAndTheScreenEffectsRun()
    {
        Play();
        var bgm = Get<BGM>("BGM");
        AudioSource first = Layout.Get<AudioSource>(bgm, "firstBGM"), second = Layout.Get<AudioSource>(bgm, "secondBGM");
        SpriteRenderer sky = Get<SpriteRenderer>("Sky");
        Assert.True(first.isPlaying);
        Assert.False(second.isPlaying);
        Assert.Equal(Color.white, sky.color);
        // The power-up swaps the music within 2.5 s, second track up to about 0.4 and first
        // stopped, and turns the sky toward blue.
        G.bossPowerUpFlag = true;
        Host.Run(2.5f);
        Assert.True(second.isPlaying);
        Assert.InRange(second.volume, 0.4f, 0.42f);
        Assert.False(first.isPlaying);
        Assert.True(sky.color.r < 0.2f && sky.color.b == 1f);

        Transform camera = Find("Main Camera").transform;
        camera.GetComponent<Shake>().CameraShake(0.2f, 0.5f);
        Host.Frame();
        Assert.NotEqual(new Vector3(0, 0, -10), camera.localPosition);
        Host.Run(0.3f);
        Assert.Equal(new Vector3(0, 0, -10), camera.localPosition);

        var back = Get<backMove>("Back");
        Transform back1 = Layout.Get<GameObject>(back, "back1").transform, back2 = Layout.Get<GameObject>(back, "back2").transform;
        float x1 = back1.position.x, x2 = back2.position.x;
        Assert.Equal(22f, Math.Abs(x1 - x2));
        // After 0.88 s the two background images have swapped places, each ending where the other
        // began.
        Host.Run(0.88f);
        Assert.Equal(x2, back1.position.x, 3);
        Assert.Equal(x1, back2.position.x, 3);

        var flash = Get<flashColor>("displayFlash");
        // The flash sets the overlay to white at once and fades it below 0.1 alpha within a
        // second.
        flash.FlashColor();
        Assert.Equal(Color.white, Get<Image>("displayFlash").color);
        Host.Run(1f);
        Assert.True(Get<Image>("displayFlash").color.a < 0.1f);
    }

    [Fact]
    public void DebugKeysChangeLivesAndLapAndStageSelectChoosesTheNextStage()
    {
        Play(g => { g.stageCount = 2; g.gameSceneFlag = true; });
        Host.Press(KeyCode.LeftShift);
        Host.Press(KeyCode.U);
        Host.Run(0.1f);
        Host.Release(KeyCode.U);
        Host.Press(KeyCode.I);
        Host.Run(0.04f);
        Host.Release(KeyCode.I);
        Assert.Equal(103, G.bossLife);
        Host.Tap(KeyCode.J);
        Host.Tap(KeyCode.K);
        Host.Tap(KeyCode.K);
        Host.Tap(KeyCode.L);
        Assert.Equal((2, 1), (G.playerLifePoint, G.clearCount));
        SpriteRenderer select = Layout.Get<SpriteRenderer>(Get<StageSelect>("StageSelect"), "SpriteRenderer");
        Assert.True(select.enabled);
        // Alpha5 picks stage 5, releasing LeftShift hides the select sprite, and the next
        // SceneChanger goes to Stage5.
        Host.Tap(KeyCode.Alpha5);
        Host.Release(KeyCode.LeftShift);
        Host.Frame();
        Assert.False(select.enabled);
        Get<SceneChange>("Fade").SceneChanger();
        Host.Frame();
        Assert.Equal("Scenes/Stage5", Scene);

        Restart();
        StageScene.Build(g => g.stageCount = 2);
        // With the Debug component's t set to 1, the scene moves to "Scenes/Score" between 0.9 and
        // 1.1 s, with scoreSceneFlag set and stageCount 0.
        Get<DebugScript>("Debug").t = 1f;
        Host.Run(0.9f);
        Assert.Equal("Scenes/Stage2", Scene);
        Host.Run(0.2f);
        Assert.Equal("Scenes/Score", Scene);
        Assert.True(G.scoreSceneFlag && G.stageCount == 0);
    }
}

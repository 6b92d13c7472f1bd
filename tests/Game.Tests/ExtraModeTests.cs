/*
 * Runs the extra modes (time attack, survival and the item-junkie stage), plus the junkie bombs
 * and mona bullets, on the test host, from the title's extra menu through stage play to the score
 * scene and its save. Stage50Scene adds the junkie stage's items and player hit body on top of
 * StageScene's common layout. The private helpers chain in order: FromTheExtraMenu loads a stage
 * scene, Play builds it and waits out its opening, Clear beats the boss and presses Next, and
 * ScoreScene builds the score scene and reads the save back. Every helper works on the one
 * Gamemanager.instance, so each step sees the flags the step before it left.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The host's part for Scenes/Stage50: a stage as StageScene lays it out, whose boss "Enemy" also
/// holds ItemJunkie (its reload, bullet and life item prefabs at y 2, 0 and -2) and the AudioSource
/// the bombs explode on, and whose "Player" holds "Player_left" (tagged Player) with its body and
/// powParticle.
/// </summary>
public static class Stage50Scene
{
    /// <summary>
    /// Returns the ItemJunkie so a test can send it the "Item" message; before is passed straight
    /// on to StageScene.Build.
    /// </summary>
    public static ItemJunkie Build(Action<Gamemanager> before = null)
    {
        StageScene.Build(before);
        GameObject enemy = GameObject.Find("Enemy");
        enemy.AddComponent<AudioSource>();
        var junkie = enemy.AddComponent<ItemJunkie>();
        string[] names = { "reloadItem", "bulletItem", "lifeItem" };
        // Each pass makes one item prefab, indexed from 1: reloadItem gets itemFlag 1 and yPos1 =
        // 2, bulletItem gets flag 2 and yPos2 = 0, and lifeItem gets flag 3 and yPos3 = -2. The
        // player later picks one by moving to that row.
        for (int i = 0; i < 3; i++)
        {
            GameObject item = Host.Prefab(names[i], typeof(BoxCollider), typeof(SpriteRenderer), typeof(itemDestroy));
            // A trigger collider reports the touch without pushing the player's body aside.
            item.GetComponent<BoxCollider>().isTrigger = true;
            var d = item.GetComponent<itemDestroy>();
            Layout.Set(d, "boxCollider", item.GetComponent<BoxCollider>());
            Layout.Set(d, "SpriteRenderer1", item.GetComponent<SpriteRenderer>());
            Layout.Set(d, "itemFlag", i + 1);
            // The junkie test shows these as steps. The bullet item takes bullet speed from 700 to
            // 800 and rapid speed from 500 to 550. The reload item takes shot_timer[0] from 0.81
            // to 0.31 and Rapid_time from 0.30 to 0.2.
            Layout.Set(d, "reloadTime", 0.5f); Layout.Set(d, "rendaReloadTime", 0.5f); Layout.Set(d, "rapidReloadTime", 0.1f);
            Layout.Set(d, "bulletSpeed", 100f); Layout.Set(d, "rapidSpeed", 50f); Layout.Set(d, "recoverLife", 1);
            Layout.Fill(d);
            Layout.Set(junkie, "enemyBulletObject" + (i + 1), item);
            Layout.Set(junkie, "yPos" + (i + 1), 2f - 2 * i);
        }
        Layout.Make<powParticle>("Player_left", p =>
        {
            p.tag = "Player";
            p.transform.position = new Vector3(-6, 0, 0);
            // In Unity one body in a trigger pair needs a Rigidbody for the touch to register.
            // Gravity is off so the body stays wherever the test puts it.
            p.gameObject.AddComponent<Rigidbody>().useGravity = false;
            p.gameObject.AddComponent<SphereCollider>();
            Layout.Set(p, "t", 0.5f);
        }, GameObject.Find("Player").transform);
        return junkie;
    }
}

public class ExtraModeTests : GameTest
{
    static Gamemanager G => Gamemanager.instance;
    static string Scene => SceneManager.GetActiveScene().name;
    static T Get<T>(string name) => Find(name).GetComponent<T>();
    /// <summary>
    /// Matches exact names across every object, so clones are counted by their "(Clone)" names.
    /// </summary>
    static int Count(string name) => Host.AllObjects().Count(g => g.name == name);

    /// <summary>The score scene laid out once the run has loaded it, and the save it writes.</summary>
    static RankFile ScoreScene()
    {
        // The run must already have switched scenes; one frame runs on the laid-out scene before
        // chData.json is decrypted and parsed.
        Assert.Equal("Scenes/demo/Score", Scene);
        ScoreTests.Build();
        Host.Frame();
        return JsonUtility.FromJson<RankFile>(AESdata.DecryptAes(File.ReadAllText(Path.Combine(Application.dataPath, "chData.json"))));
    }

    /// <summary>The title, after a run that beat the world's end, with the extra menu open, a mode's button pushed, and the scene it loads.</summary>
    static void FromTheExtraMenu(string button)
    {
        // Made before the title is built, so the title finds a manager that already has
        // worldEndFlag set.
        Layout.Make<Gamemanager>("Gamemanager", g => g.worldEndFlag = true);
        Title title = TitleScene.Build();
        Host.Run(0.1f);
        title.PressExtra();
        // Invoking onClick runs the button's listeners directly, without selecting it first.
        Find(button).GetComponent<Button>().onClick.Invoke();
        Host.Run(2f);
    }

    /// <summary>The stage laid out after its load and run through its opening.</summary>
    static void Play(Action<Gamemanager> before = null)
    {
        StageScene.Build(before);
        // Eight seconds covers the opening; the assertion fails the test if play never began.
        Host.Run(8f);
        Assert.True(G.gameState);
    }

    /// <summary>The boss beaten, the clear's Next pushed once its input lock is over, and the next scene loaded.</summary>
    static void Clear()
    {
        G.bossLife = 0;
        // Four seconds lets the clear screen's input lock run out before Next is pressed.
        Host.Run(4f);
        Get<GameClearUIButton>("Next").OnClick();
        Host.Run(8f);
    }

    [Fact]
    public void TimeAttackFromTheExtraMenuTunesThePlayersShot()
    {
        FromTheExtraMenu("exTimeAttack");
        Assert.Equal("Scenes/Stage1", Scene);
        Assert.True(G.timeAttackFlag && !G.gameStartFlag);
        Play();
        Layout.Make<PlayerAnim>("PlayerAnim", a => a.gameObject.AddComponent<Animator>());
        GameObject candy = Host.Prefab("candy", typeof(Rigidbody));
        candy.GetComponent<Rigidbody>().useGravity = false;
        Layout.Make<player_left_shot>("Player_left_bullet", s =>
        {
            s.bulletObject = Enumerable.Repeat(candy, 6).ToArray();
            Layout.Fill(s.gameObject.AddComponent<ShotEffect>());
        });
        Layout.Make<Shot_button>("Shot_button").OnShot(Started);
        // 1.7 s holds two 0.81 s intervals (1.62 s) but not a third.
        Host.Run(1.7f);

        GameObject[] shots = Host.AllObjects().Where(g => g.name == "candy(Clone)").ToArray();
        Assert.Equal(2, shots.Length); // one every 0.81 s
        Assert.Equal(new Vector3(14, 0, 0), shots[0].GetComponent<Rigidbody>().velocity); // 700 × 0.02 s
        // Time attack starts with these values for the rapid button's timer, Rapid_time and rapid
        // bullet speed.
        Assert.Equal((0.38f, 0.30f, 500f), (G.shot_timer_buttonRapi, G.Rapid_time, G.rapid_bullet_speed));
    }

    [Fact]
    public void TimeAttackAddsTheStageTimeAndAfterTheTenthWaveTheScoreSceneSavesABetterTotal()
    {
        // Stage 9 and wave 9 make this the last stage. The two stage times add up to the run's
        // record of 100, under a best of 200.
        Play(g =>
        {
            (g.timeAttackFlag, g.stageCount, g.waveCount, g.waveCountTemp) = (true, 9, 9, 9);
            (g.timeRecord[0], g.timeRecord[1], g.timeAttackRecord, g.timeAttackHiRecord) = (60f, 40f, 100f, 200f);
        });
        Host.Run(2f);
        var time = Get<TimeCount>("Time");
        Assert.True(Layout.Get<GameObject>(time, "timeAttackTextObj").activeSelf);
        Assert.False(Layout.Get<GameObject>(time, "timeTextObj").activeSelf);
        G.bossLife = 0;
        Host.Frame();
        // The record grows only by the 3 to 4 s the stage timer ran. 103 is below 200, so it
        // becomes the new best.
        Assert.InRange(G.timeAttackRecord, 103f, 104f);
        Assert.Equal(G.timeAttackRecord, G.timeAttackHiRecord);
        Assert.True(Layout.Get<TextMeshProUGUI>(time, "timeAttackNewRecordText").enabled);
        Assert.True(Layout.Get<GameObject>(time, "ResultTimeAttackText").activeSelf);
        // 103 s splits into 1 minute and 43 seconds, shown as 01:43.
        Assert.Equal("01:43", Layout.Get<TextMeshProUGUI>(time, "ResultTimeAttackTextMin").text + ":" + Layout.Get<TextMeshProUGUI>(time, "ResultTimeAttackTextSec").text);

        Clear();
        // Clearing the ninth wave makes it the tenth.
        Assert.Equal(10, G.waveCount);
        float best = G.timeAttackHiRecord;
        Assert.Equal(best, ScoreScene().timeAttackTime);
    }

    [Fact]
    public void SurvivalKeepsItsLifeAcrossStagesCountsClearsAndEndsInTheScoreScene()
    {
        FromTheExtraMenu("exSurvival");
        Assert.True(G.survivalStartFlag);
        Assert.Equal(5, G.continueLife);
        Play();
        // Lowered before the clear so the check after the next Play shows the life carried into
        // Stage2 instead of being reset to 20.
        Assert.Equal(20, G.playerLifePoint); // Survival's surLife, not continueLife
        G.playerLifePoint = 2;
        Clear();
        Assert.Equal(1, G.survivalCount);
        Assert.Equal("Scenes/Stage2", Scene);
        Play();
        Assert.Equal(2, G.playerLifePoint);

        G.playerLifePoint = 0;
        Host.Run(1.5f);
        // Survival's game over offers no Retry, and the cursor starts on Quit.
        Assert.Null(Find("Button(Retry)"));
        Assert.Equal("Button(Quit)", EventSystem.current.currentSelectedGameObject.name);
        var over = Get<GameoverUIButton>("GameOverUI");
        over.QuiteButton();
        over.QuiteButton();
        Host.Run(1.5f);
        // The one clear counted by survivalCount is the wave the save records.
        Assert.Equal(1, ScoreScene().survivalWave);
    }

    [Fact]
    public void JunkieLoadsStage50WhereTheItemsTuneTheShotAndGiveALife()
    {
        Title title = TitleScene.Build();
        Host.Run(0.1f);
        title.PressJunkie();
        // PressJunkie sets the life before the scene has even loaded.
        Assert.Equal(1, G.playerLifePoint);
        Host.Run(2f);
        Assert.Equal("Scenes/Stage50", Scene);

        ItemJunkie junkie = Stage50Scene.Build();
        Host.Run(8f);
        Assert.Equal((0.81f, 0.38f, 0.30f, 700f, 500f), (G.shot_timer[0], G.shot_timer_buttonRapi, G.Rapid_time, G.player_left_bullet_speed[0], G.rapid_bullet_speed));
        var pow = Get<powParticle>("Player_left");
        Transform player = pow.transform;
        int life = G.playerLifePoint;
        // Spawns the three items, moves the player onto one row for 0.1 s, then back to (-6, 0,
        // 0), so only that row's item is touched.
        void Take(float y)
        {
            Host.Send(junkie, "Item");
            Assert.Equal(3, Count("reloadItem(Clone)") + Count("bulletItem(Clone)") + Count("lifeItem(Clone)"));
            player.position = new Vector3(0, y, 0);
            Host.Run(0.1f);
            player.position = new Vector3(-6, 0, 0);
        }

        // Row 0 is the bullet item: 700 + 100 = 800 and 500 + 50 = 550.
        Take(0);
        Assert.Equal((800f, 550f), (G.player_left_bullet_speed[0], G.rapid_bullet_speed));
        Assert.Equal(0, Count("bulletItem(Clone)"));
        Assert.True(Layout.Get<GameObject>(pow, "powEffect").activeSelf);
        Assert.Single(Layout.Get<AudioSource>(pow, "audioSurce").oneShots);
        // The untouched reload item is shrinking, and 1.5 s later it and the life item are gone.
        Assert.True(Find("reloadItem(Clone)").transform.localScale.x < 1f);
        Host.Run(1.5f);
        Assert.Equal(0, Count("reloadItem(Clone)") + Count("lifeItem(Clone)"));

        Host.Run(1.5f);
        Take(2);
        // Row 2 is the reload item: 0.81 - 0.5 = 0.31 and 0.30 - 0.1 = 0.2. The rapid button's
        // timer reads 0.01.
        Assert.Equal(0.31f, G.shot_timer[0], 4);
        Assert.Equal((0.01f, 0.2f), (G.shot_timer_buttonRapi, (float)Math.Round(G.Rapid_time, 4)));
        Host.Run(3.1f);
        // Row -2 is the life item, worth recoverLife 1.
        Take(-2);
        Assert.Equal(life + 1, G.playerLifePoint);

        G.playerLifePoint = 0;
        Host.Frame();
        // Losing every life undoes the item tuning: the shot timer and bullet speed are back to
        // 0.81 and 700.
        Assert.Equal((0.81f, 700f), (G.shot_timer[0], G.player_left_bullet_speed[0]));
    }

    [Fact]
    public void JunkieEndsWhenTheBulletsRunOutKeepsTheLowerTimeAndClearsToTheScoreScene()
    {
        // The old record of 100 s is set so that a shorter time must replace it.
        Stage50Scene.Build(g => { (g.junkieFlag, g.junkieRecord, g.stageCount, g.waveCount, g.waveCountTemp, g.playerScore) = (true, 100f, 1, 1, 1, 50); });
        Host.Run(10f);
        G.remainingBullet = 0; // the last bullet fired
        Host.Frame();
        Assert.False(G.gameState);
        Assert.True(G.scoreSceneFlag && !G.gameSceneFlag);
        Assert.NotNull(Find("StageClearUI"));
        // Only the 3 to 4 s the stage timer ran counts, and that beats 100.
        Assert.InRange(G.junkieRecord, 3f, 4f);
        Assert.True(Layout.Get<TextMeshProUGUI>(Get<TimeCount>("Time"), "newRecordText").enabled);
        Host.Frame();
        Assert.Equal("CONGRATULATIONS !!!", Get<congraText>("Congra").congra.text);

        Host.Run(4f);
        Get<GameClearUIButton>("Next").OnClick();
        // Next zeroes the counters and score at once, before the load.
        Assert.Equal((0, 0, 0, 0, 0), (G.stageCount, G.waveCount, G.waveCountTemp, G.clearCount, G.playerScore));
        Host.Run(8f);
        float best = G.junkieRecord;
        Assert.Equal(best, ScoreScene().junkieTime);
    }

    [Fact]
    public void TimeAttackBestIsWeighedOnlyOnStageNineAndOnlyWhenBetterAndJunkieKeepsALowerTime()
    {
        TitleScene.Common();
        (G.timeAttackFlag, G.stageCount, G.bossLife, G.timeAttackRecord, G.timeAttackHiRecord) = (true, 5, 1, 10f, 5f);
        StageScene.Timer();
        Host.Run(1f);
        G.bossLife = 0;
        Host.Frame();
        // One second added 10 to about 11. The best stays 5 because this is not stage 9.
        Assert.InRange(G.timeAttackRecord, 10.9f, 11.1f);
        Assert.Equal(5f, G.timeAttackHiRecord);

        (G.stageCount, G.bossLife, G.timeAttackHiRecord) = (9, 1, 11.5f);
        StageScene.Timer();
        Host.Run(1f);
        G.bossLife = 0;
        Host.Frame();
        Assert.Equal(11.5f, G.timeAttackHiRecord);

        (G.timeAttackFlag, G.junkieFlag, G.bossLife, G.remainingBullet, G.junkieRecord) = (false, true, 1, 5, 0.5f);
        var time = StageScene.Timer();
        Host.Run(1f);
        G.remainingBullet = 0;
        Host.Frame();
        Assert.Equal(0.5f, G.junkieRecord);
        Assert.False(Layout.Get<TextMeshProUGUI>(time, "newRecordText").enabled);
        Assert.Equal("01", Layout.Get<TextMeshProUGUI>(time, "ResultTimeTextSec").text);
    }

    [Fact]
    public void BombsDriftToTheirPlaceCountDownAndExplodeAndMonaBulletsCrossTheScreen()
    {
        TitleScene.Common();
        // The explosions' clips are checked on this Enemy's AudioSource, so it exists before the
        // bomb does.
        var enemy = new GameObject("Enemy", typeof(AudioSource));
        GameObject prefab = Host.Prefab("bomb", typeof(Rigidbody), typeof(BoxCollider), typeof(junkie_Chel));
        prefab.GetComponent<Rigidbody>().useGravity = false;
        var chel = prefab.GetComponent<junkie_Chel>();
        Layout.Set(chel, "speed", 5f); Layout.Set(chel, "stopTime", 1f); Layout.Set(chel, "rot", 90f);
        Layout.Fill(chel);
        var bomb = UnityEngine.Object.Instantiate(prefab, new Vector3(5, 0, 0), Quaternion.identity).GetComponent<junkie_Chel>();
        Host.Run(0.5f);
        // Spawned at x 5, the bomb has moved left into 0.1 to 1 after half a second and has not
        // yet stopped.
        Assert.InRange(bomb.transform.position.x, 0.1f, 1f);
        Assert.False(bomb.stopFlag);
        Host.Run(0.6f);
        Assert.True(bomb.stopFlag);
        Assert.Equal(1, Count("areaEffect(Clone)"));
        AudioSource audio = Layout.Get<AudioSource>(bomb, "audioSurce");
        Host.Run(2.5f);
        Assert.Equal("3", Layout.Get<TextMeshProUGUI>(bomb, "countDounTxt").text);
        Assert.Equal(4, audio.oneShots.Count); // the stop and three beeps
        Host.Run(2.6f);
        // Unity's overloaded equality makes a destroyed object compare equal to null, so this
        // asserts the bomb is gone.
        Assert.False(bomb != null);
        Assert.Equal(6, audio.oneShots.Count);
        // Sequence equality also checks order: bombClip plays first, then bombClip2.
        Assert.Equal(new[] { Layout.Get<AudioClip>(chel, "bombClip"), Layout.Get<AudioClip>(chel, "bombClip2") }, enemy.GetComponent<AudioSource>().oneShots);

        var mona = Layout.Make<monaBulletJunkie>("monaBullet", m =>
        {
            m.transform.position = new Vector3(5, 0, 0);
            m.speed = 0.1f;
            Layout.Set(m, "PowSpeed", 0.3f);
            Layout.Set(m, "leftPos", -5f);
        });
        Host.Run(0.2f);
        // 0.2 s at speed 0.1 moved it from 5 to 4 and turned it.
        Assert.Equal(4f, mona.transform.position.x, 3);
        Assert.NotEqual(Quaternion.identity, mona.transform.rotation);
        G.gameState = false;
        Host.Run(0.2f);
        // While gameState is false it holds still.
        Assert.Equal(4f, mona.transform.position.x, 3);
        (G.gameState, mona.powFlag) = (true, true);
        Host.Run(0.2f);
        // With powFlag the rate is PowSpeed 0.3, three times as fast: 4 to 1 in the same 0.2 s.
        Assert.Equal(1f, mona.transform.position.x, 3);
        Host.Run(0.5f);
        // At that rate 0.5 s more would carry it about 7.5 units, past leftPos -5, and it no
        // longer exists.
        Assert.False(mona != null);
    }

}

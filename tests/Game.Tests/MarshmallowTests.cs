/*
 * Runs the marshmallow mini game and its screens on the test host: placing marshmallows by mouse
 * click, the cannon's firing levels, the enemy, the damage that ends play, the rated result and
 * the scene reload, then the story intro and the demo title cursors. Build wires each scene object
 * by hand into the static fields the tests read. Click turns a world point into the matching
 * screen pixel and holds the left button down for one frame. Play makes the three placements that
 * start a round, with the last one on EnemyCol.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MarshmallowTests : GameTest
{
    /// <summary>
    /// Used both as the only build scene and as the name checked after the reload.
    /// </summary>
    const string Scene = "Scenes/Marshmallow";
    /// <summary>
    /// Build reassigns these fields for every test.
    /// </summary>
    static clickScript click;
    static marShot level;
    static timeMar timer;
    static sceneReset reset;
    static GameObject camera, finish;

    /// <summary>
    /// The mini game: a camera 10 units tall over the play area, the click targets, the marshmallow
    /// prefab, the countdown, a candy cannon, the enemy, the timer and the hidden result display.
    /// </summary>
    static void Build()
    {
        // With this as the only build scene and the active scene named for it, loading scene 0
        // comes back here.
        Host.buildScenes.Clear();
        Host.buildScenes.Add(Scene);
        Host.NameScene(Scene);
        // A fixed seed makes every run draw the same random values.
        Random.generator = new System.Random(1);
        Layout.Make<Gamemanager>("Gamemanager");
        camera = new GameObject("Main Camera", typeof(Camera), typeof(Shake)) { tag = "MainCamera" };
        // The camera's starting point is the baseline the tests check to see whether the shake
        // moved it.
        camera.transform.position = new Vector3(0, 0, -10);
        // An 18 x 10 trigger behind the play area at z 1, so a click ray anywhere on screen lands
        // on something.
        Target("area", "Untagged", new Vector3(0, 0, 1), new Vector3(18, 10, 1));
        // The monster at (-6, 3). The Click(-6, 3) touches in the touch test land on it.
        Target("mmCol", "sabBullet", new Vector3(-6, 3, 0), new Vector3(3, 3, 1));
        // Placing the third marshmallow at (0, -3) lands it here, and the warp test expects that
        // one to warp away.
        Target("EnemyCol", "Untagged", new Vector3(0, -3, 0), Vector3.one);

        GameObject mm = Host.Prefab("MarshmallowKun52", typeof(BoxCollider), typeof(Rigidbody), typeof(marshmallowDes));
        mm.tag = "sabBullet";
        mm.GetComponent<BoxCollider>().isTrigger = true;
        mm.GetComponent<Rigidbody>().useGravity = false;
        GameObject warp = Host.Prefab("warpPar");
        warp.transform.SetParent(mm.transform, false);
        // Starts hidden; the warp test expects it active on the marshmallow placed on EnemyCol.
        warp.SetActive(false);
        Layout.Set(mm.GetComponent<marshmallowDes>(), "warpPar", warp);
        Layout.Set(mm.GetComponent<marshmallowDes>(), "mObj", mm);

        // The reload test expects the scene still in place 0.5 s after the click and gone by 1.5
        // s.
        reset = Layout.Make<sceneReset>("sceneReset", r => Layout.Set(r, "time", 1f));
        click = Layout.Make<clickScript>("clickScript", c =>
        {
            c.Prefab = mm;
            c.shake = camera.GetComponent<Shake>();
            Layout.Set(c, "sceneReset", reset);
            Layout.Set(c, "color", new Color(1, 0, 0));
            Layout.Set(c, "time", 1f);
        });
        timer = Layout.Make<timeMar>("timeMar");
        finish = new GameObject("finishDisplay");
        finish.SetActive(false);
        Layout.Make<moveImage>("moveImage", m =>
        {
            Layout.Set(m, "timeMar", timer);
            Layout.Set(m, "clickScript", click);
            Layout.Set(m, "sceneReset", reset);
            var face = new GameObject("faceImage");
            face.SetActive(false);
            face.transform.SetParent(m.transform, false);
            Layout.Set(m, "faceImage", face);
        }, finish.transform);
        var shake = Layout.Make<shakeMar>("shakeMar", s => { s.shake = camera.GetComponent<Shake>(); Layout.Set(s, "finishDisplay", finish); });
        Layout.Make<startMar>("startMar", s => { Layout.Set(s, "clickScript", click); Layout.Set(s, "shakeMar", shake); });

        level = Layout.Make<marShot>("marShot", m =>
        {
            // Level 1 starts at 1 s, and the remaining thresholds of 1e9 are never reached. The
            // fire interval is 0.5 s at level 0 and 0.1 s afterwards.
            Layout.Set(m, "t", new float[20].Select((_, i) => i == 0 ? 1f : 1e9f).ToArray());
            Layout.Set(m, "bulletSpeed", Enumerable.Repeat(100f, 20).ToArray());
            Layout.Set(m, "bulletTime", new float[20].Select((_, i) => i == 0 ? 0.5f : 0.1f).ToArray());
        });
        GameObject candy = Host.Prefab("candy", typeof(Rigidbody));
        candy.GetComponent<Rigidbody>().useGravity = false;
        Layout.Make<shotScr>("cannon", s =>
        {
            s.marShot = level;
            Layout.Set(s, "num", 1);
            Layout.Set(s, "scale", 0.5f);
            Layout.Set(s, "enemyBulletObject", Enumerable.Repeat(candy, 6).ToArray());
        }).transform.position = new Vector3(-8, 0, 0);
        Layout.Make<enemy_mash_move>("Enemy", e =>
        {
            e.speed = 0.25f;
            e.upPos = 20;
            e.downPos = -20;
            e.transform.position = new Vector3(7, 0, 0);
            var mash = new GameObject("Mashmallow", typeof(SpriteRenderer));
            mash.transform.SetParent(e.transform, false);
            mash.transform.localPosition = new Vector3(0, -7, 0);
            Layout.Set(e, "mashObj", mash);
        });
        Host.Frame();
    }

    static void Target(string name, string tag, Vector3 position, Vector3 scale)
    {
        var go = new GameObject(name, typeof(BoxCollider)) { tag = tag };
        go.GetComponent<BoxCollider>().isTrigger = true;
        go.transform.position = position;
        go.transform.localScale = scale;
    }

    /// <summary>A left click on the screen pixel over world point (x, y): 108 pixels a unit from the centre of 1920x1080.</summary>
    static void Click(float x, float y, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Host.SetMousePosition(new Vector3(960 + 108 * x, 540 + 108 * y, 0));
            Host.MouseDown(0);
            Host.Frame();
            Host.MouseUp(0);
            Host.Frame();
        }
    }

    /// <summary>Three placements, the last on EnemyCol, and the countdown.</summary>
    static void Play()
    {
        Click(2, 1);
        Click(-2, 1);
        Click(0, -3);
        Host.Run(0.5f);
    }

    static GameObject[] Placed() => Host.AllObjects().Where(g => g.name == "MarshmallowKun52(Clone)").ToArray();
    static int Candies() => Host.AllObjects().Count(g => g.name == "candy(Clone)");
    static TextMeshProUGUI Text(Component c, string field) => Layout.Get<TextMeshProUGUI>(c, field);

    [Fact]
    public void ClicksPlaceMarshmallowsWhereTheRayLandsRefuseATakenSpotAndThreeStartPlay()
    {
        Build();
        var audio = Layout.Get<AudioSource>(click, "audioSource");
        Click(2, 1);
        Vector3 at = Placed().Single().transform.position;
        Assert.Equal(2f, at.x, 3);
        Assert.Equal(1f, at.y, 3);
        Assert.Equal(at, click.mmObj.transform.position);
        Assert.Contains(Layout.Get<AudioClip>(click, "audioClip"), audio.oneShots);
        // After one of three placements the countdown shows 2, padded with spaces.
        Assert.Equal("         2", Text(Find("startMar").GetComponent<startMar>(), "countTxt").text);

        // A second click on the same spot gives the caution text, the error clip and a camera
        // shake, and no new marshmallow.
        Click(2, 1);
        Assert.Equal("【おなじところ には おけません】", Text(click, "cautionText").text);
        Assert.Contains(Layout.Get<AudioClip>(click, "errorClip"), audio.oneShots);
        Assert.NotEqual(new Vector3(0, 0, -10), camera.transform.position);
        Assert.Single(Placed());

        Click(-2, 1);
        Click(0, -3);
        Assert.Equal(3, click.clickCount);
        Assert.False(Gamemanager.instance.gameState);
        // Play starts only after the 0.5 s countdown.
        Host.Run(0.5f);
        Assert.True(Gamemanager.instance.gameState);
    }

    [Fact]
    public void CannonsFireFasterByLevelTheHiddenEnemyMovesEnemyColWarpsAMarshmallowAndDamageEndsPlay()
    {
        Build();
        Click(2, 1);
        Click(-2, 1);
        Click(0, -3);
        Host.Run(0.1f);
        // The marshmallow below y -2 is the one placed on EnemyCol.
        GameObject warped = Placed().Single(g => g.transform.position.y < -2);
        Assert.True(warped.transform.Find("warpPar").gameObject.activeSelf);
        Host.Run(0.4f);
        Assert.True(warped == null);
        Assert.Equal(2, Placed().Length);

        Host.Run(0.7f);
        int first = Candies();
        Assert.Equal(0, level.level);
        Host.Run(1f);
        int second = Candies();
        Assert.Equal(1, level.level);
        Assert.Equal(1, first);
        // One candy while the cannon is at level 0, then at least six more in the next second at
        // the 0.1 s interval.
        Assert.True(second - first >= 6);
        Assert.True(Host.AllObjects().First(g => g.name == "candy(Clone)").GetComponent<Rigidbody>().velocity.x > 0);
        Assert.Equal(2f, Find("Enemy").transform.position.y);

        // Setting bossLife to 49 is enough to end play.
        Gamemanager.instance.bossLife = 49;
        Host.Frame();
        Assert.False(Gamemanager.instance.gameState);
        // The end slows time to 0.1 and shakes the camera. A second later time runs at full speed
        // again, the result shows, and the cannon has stopped.
        Assert.Equal(0.1f, Time.timeScale);
        Assert.NotEqual(new Vector3(0, 0, -10), camera.transform.position);
        Host.Run(1f);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(finish.activeSelf);
        int end = Candies();
        Host.Run(1f);
        Assert.Equal(end, Candies());
    }

    [Fact]
    public void PlayPastTheLastLevelTimeKeepsTheLastLevel()
    {
        Build();
        // All thresholds at zero are passed at once, so the level runs to 19, the last of the 20
        // entries, and uses bulletTime[19].
        Layout.Set(level, "t", new float[20]);
        Play();
        Host.Run(1f);
        Assert.Equal(19, level.level);
        Assert.Equal(0.1f, level.bulTime);
    }

    [Fact]
    public void ResultRatesTheSurvivalTimeIgnoresPlacementsAndAClickReloadsSceneZero()
    {
        Build();
        Play();
        Host.Run(25f);
        Gamemanager.instance.bossLife = 49;
        Host.Run(1f);
        Assert.InRange(timer.t, 25f, 25.5f);
        Assert.Equal("25", Text(timer, "timeTextSec").text);
        var rating = Find("moveImage").GetComponent<moveImage>();
        Assert.Equal("          Sweet!", Text(rating, "congraTxt").text);
        // The rating image's height falls as time grows: at t = 25 it sits at 12 - 6.25 = 5.75.
        Assert.Equal(12 - timer.t / 4, Layout.Get<GameObject>(rating, "image").transform.position.y, 3);
        // GameObject.Find returns only active objects, so null means the face is not shown.
        Assert.True(Find("faceImage") == null);

        // A click after the round ends adds no placement.
        Click(4, -1);
        Assert.Equal(3, click.clickCount);
        reset.Onclick();
        Host.Run(0.5f);
        Assert.True(Find("clickScript") != null);
        Host.Run(1f);
        Assert.True(Find("clickScript") == null);
        Assert.Equal(Scene, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TwentyOneTouchesOfTheMonsterDuringPlayShowTheFaceOnTheResultButOnlyWarnBefore()
    {
        Build();
        Click(-6, 3, 21);
        // Before play, even 21 touches only warn and leave imageFlag off.
        Assert.Equal("【そこは ダメです】", Text(click, "cautionText").text);
        Assert.False(click.imageFlag);
        Play();
        Click(-6, 3, 20);
        Assert.False(click.imageFlag);
        // During play the 21st touch sets imageFlag, and the result then shows the face.
        Click(-6, 3);
        Assert.Equal("【ノータッチ！】", Text(click, "cautionText").text);
        Assert.True(click.imageFlag);
        Gamemanager.instance.bossLife = 49;
        Host.Run(1f);
        Assert.True(Find("faceImage") != null);
    }

    static opIntro Story() => Layout.Make<opIntro>("opIntro", o =>
    {
        // Fade time 0.6, key input accepted from 1 s, automatic move on at 5 s.
        Layout.Set(o, "t", 0.6f);
        Layout.Set(o, "clickTime", 1f);
        Layout.Set(o, "endTime", 5f);
        Layout.Set(o, "backColor", Color.black);
    });

    [Fact]
    public void StoryFadesInAndAKeyNotAMouseButtonFadesItOutAndLoadsTheTitle()
    {
        opIntro story = Story();
        SpriteRenderer text = Layout.Get<SpriteRenderer>(story, "storyTextImage"), back = Layout.Get<SpriteRenderer>(story, "backImage");
        Host.Run(0.3f);
        // At 0.3 s, half of the 0.6 s fade-in, the text is half visible.
        Assert.Equal(0.5f, text.color.a, 1);
        // Holding the right mouse button for a second skips nothing; the text simply finishes
        // fading in.
        Host.MouseDown(1);
        Host.Run(1f);
        Host.MouseUp(1);
        Host.Frame();
        Assert.Equal(Color.white, text.color);

        // Space after clickTime fades the text and the background out, and the title loads after a
        // further delay.
        Host.Tap(KeyCode.Space);
        Host.Run(0.08f);
        Assert.Equal(0.5f, text.color.a, 1);
        Assert.Equal(0.5f, back.color.a, 1);
        Host.Run(0.2f);
        Assert.Equal(Color.clear, back.color);
        Assert.NotEqual("Title", SceneManager.GetActiveScene().name);
        Host.Run(1.6f);
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void AKeyBeforeClickTimeIsIgnoredAndTheStoryMovesOnAtTheEndTime()
    {
        SpriteRenderer text = Layout.Get<SpriteRenderer>(Story(), "storyTextImage");
        // Space at time 0 is before clickTime 1 and is ignored.
        Host.Tap(KeyCode.Space);
        Host.Run(4f);
        Assert.Equal(Color.white, text.color);
        // Past endTime 5 the story fades out without any input.
        Host.Run(1.5f);
        Assert.Equal(Color.clear, text.color);
        Host.Run(2f);
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void DemoScriptKeepsTheTitleCursorOnStartAndTheSettingCursorOnBack()
    {
        Title title = TitleScene.Build();
        Layout.Make<demoScript>("demoScript", d => Layout.Set(d, "buttonScr", title));
        Host.Run(0.1f);
        // A stick push down followed by neutral would move the cursor, yet demoScript keeps it on
        // START.
        title.OnSelect(Stick(0, -1));
        title.OnSelect(Neutral);
        Host.Run(0.1f);
        Assert.Equal("START", EventSystem.current.currentSelectedGameObject.name);
        title.PressSetting();
        Host.Run(0.1f);
        title.OnSelect(Stick(0, -1));
        title.OnSelect(Neutral);
        Host.Run(0.1f);
        Assert.Equal("setBack", EventSystem.current.currentSelectedGameObject.name);
    }

    [Fact]
    public void DemoTitleHighlightsTheRowItIsSetToAndSubmitOnStartFadesIntoStageOne()
    {
        TitleScene.Common();
        Layout.Make<demoScriptStage>("demoScriptStage");
        Layout.Make<textScrole>("textScrole");
        var demo = Layout.Make<demoTitle>("demoTitle");
        Layout.Get<Button>(demo, "startButton").onClick.AddListener(demo.PressStart);
        // buttonCount picks the highlighted row: 3 selects the score button and 1 selects the
        // start button.
        Layout.Set(demo, "buttonCount", 3);
        Host.Run(0.1f);
        Assert.Same(Layout.Get<Button>(demo, "scoreButton").gameObject, EventSystem.current.currentSelectedGameObject);
        Layout.Set(demo, "buttonCount", 1);
        Host.Run(0.1f);
        Assert.Same(Layout.Get<Button>(demo, "startButton").gameObject, EventSystem.current.currentSelectedGameObject);
        Assert.True(Layout.Get<GameObject>(demo, "startCandy").activeSelf);
        Assert.False(Layout.Get<GameObject>(demo, "selectCandy").activeSelf);

        // A Performed submit plays the decide clip and sets gameSceneFlag straight away; the fade
        // follows and Stage1 loads within 2.5 s.
        demo.OnClick(Performed);
        Assert.Contains(Layout.Get<AudioClip>(demo, "decideClip"), Layout.Get<AudioSource>(demo, "audioSurce").oneShots);
        Assert.True(Gamemanager.instance.gameSceneFlag);
        Host.Run(0.1f);
        Assert.True(Gamemanager.instance.isFadeOut);
        Host.Run(2.5f);
        Assert.Equal("Scenes/Stage1", SceneManager.GetActiveScene().name);
    }
}

/*
 * Drives the title scene only through broadcast input messages, then checks the scene objects,
 * texts and Gamemanager fields that result. Start can seed a Gamemanager with a count of beaten
 * bosses and clear flags before TitleScene.Build, so each test begins from a known unlock state.
 * Push, Submit and the lookups wrap Host helpers so that each step ends on a frame. Tests share
 * the static title and call Restart between runs inside one test. Several wait with Host.Run for
 * input delays and fades before checking the loaded scene.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.U2D.Animation;
using UnityEngine.UI;
using Xunit;

/// <summary>The title's sub-menus (boss select, settings, extra), its unlock notices and decorations.</summary>
public class TitleMenuTests : GameTest
{
    /// <summary>
    /// Start assigns this and the tests read Title fields such as galleryFlag or exButtonCount from
    /// it, so every test must call Start before using it.
    /// </summary>
    static Title title;

    // The title after runs that beat the given number of bosses (and cleared the world's end).
    static void Start(int bosses = 0, bool worldEnd = false, System.Action<Gamemanager> run = null)
    {
        // With zero bosses no Gamemanager is seeded and the title uses its default one. The run
        // callback lets a test set records on the same object before the title reads them.
        if (bosses > 0) Layout.Make<Gamemanager>("Gamemanager", g => { g.waveCount = bosses; g.worldEndFlag = worldEnd; run?.Invoke(g); });
        title = TitleScene.Build();
        // A tenth of a second lets the title finish starting up before any input arrives.
        Host.Run(0.1f);
    }

    // A stick push and its release, as PlayerInput hands them to every OnSelect handler.
    static void Push(float x, float y, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Host.Broadcast("OnSelect", Stick(x, y));
            // The neutral message acts as a release. Without it, repeated pushes count as one held
            // stick and move only one step, as TitleTests shows with two pushes and no release.
            Host.Broadcast("OnSelect", Neutral);
            Host.Frame();
        }
    }

    static void Submit() { Host.Broadcast("OnClick", Performed); Host.Frame(); }
    static string Text(string name) => Find(name).GetComponent<TMP_Text>().text;
    /// <summary>
    /// Throws if nothing is selected, because the result is dereferenced without a check.
    /// </summary>
    static string Selected => EventSystem.current.currentSelectedGameObject.name;

    [Fact]
    public void BossSelectStepsWithinTheBeatenBossesShowsTheChoiceAndStartsItsStage()
    {
        // Three beaten bosses unlock a boss-select row that one push up reaches and Submit opens.
        Start(bosses: 3);
        // 83.47 s splits into 01 minutes, 23 seconds and 47 hundredths on screen.
        Gamemanager.instance.hiTimeRecord[1] = 83.47f;
        Push(0, 1);
        Submit();
        Push(0, 1);
        // Starting on the first boss, three pushes right are capped at the third, the last beaten
        // boss, and one push left lands on the second. Sprite label "2", stageCount 1 and
        // hiTimeRecord[1] all describe that choice.
        Push(1, 0, 3);
        Push(-1, 0);
        var boss = Find("bossSelect").GetComponent<bossSelect>();
        Assert.Equal("2", Layout.Get<SpriteResolver>(boss, "spriteResolver").GetLabel());
        Assert.StartsWith("Valentine", Text("bossName"));
        Assert.Equal(new[] { "01", "23", "47" }, new[] { "recordTimeMin", "recordTimeSec", "recordTimeUnderSec" }.Select(Text));
        Assert.Equal(1, Gamemanager.instance.stageCount);

        // Within noInputTime of the title's start the choice only locks; once it has passed, it starts.
        Submit();
        // The choice is locked, so this push right leaves the boss unchanged.
        Push(1, 0);
        Assert.False(Gamemanager.instance.gameSceneFlag);
        Assert.StartsWith("Valentine", Text("bossName"));
        Host.Run(0.5f);
        Submit();
        // Two seconds covers the fade before the stage scene becomes active.
        Host.Run(2f);
        Assert.Equal("Scenes/Stage2", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BossSelectStopsAtTheNinthUntilTheWorldsEndIsClearedThenStartsStageTen()
    {
        Start(bosses: 10);
        Push(0, 1);
        Submit();
        Push(0, 1);
        // Nine pushes right from the first boss reach the ninth and stop there, and the right
        // arrow is gone.
        Push(1, 0, 9);
        Assert.StartsWith("Sabrina", Text("bossName"));
        Assert.False(Find("rightArrow") != null);

        // The flag is set after the title has started, and the next push right already reaches the
        // world's end.
        Gamemanager.instance.worldEndFlag2 = true;
        Push(1, 0);
        Assert.Equal("世界の終わり", Text("bossName"));
        Assert.Equal(11, Gamemanager.instance.stageCount);
        Host.Run(0.5f);
        Submit();
        Host.Run(2f);
        Assert.Equal("Scenes/Stage10", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SettingsRowsChangeLanguageLifeVolumeDisplaySizeAndFullScreen()
    {
        // Without a seeded Gamemanager the menu starts in Japanese, showing the Japanese label and
        // logo.
        Start();
        Assert.Equal("ゲームスタート", Text("STARTLabel"));
        Assert.True(Find("titleLogoJpn") != null);
        Push(0, -1);
        Submit();
        // Inside settings, one push and Submit switch the language to English, and the settings
        // heading changes with it.
        Push(0, 1);
        Submit();
        Assert.Equal(1, Gamemanager.instance.languageFlag);
        Assert.True(Gamemanager.instance.langCheckFlag);
        Assert.Equal("ENG", Text("langText"));
        Assert.Equal("SETTINGS", Text("settingTitle"));

        Push(0, 1);
        // Seven pushes right leave continueLife at 9. After Submit, one push left leaves it at 1,
        // where the left arrow is removed.
        Push(1, 0, 7);
        Assert.Equal(9, Gamemanager.instance.continueLife);
        Submit();
        Push(-1, 0);
        Assert.Equal(1, Gamemanager.instance.continueLife);
        Assert.False(Find("leftLifeArrow") != null);

        Push(0, 1);
        // On the volume row a push left changes volume and not life. The text is a percentage and
        // AudioListener.volume is the same fraction: 40% gives 0.4.
        Push(-1, 0);
        Assert.Equal(1, Gamemanager.instance.continueLife);
        Assert.Equal("40%", Text("soundText"));
        Assert.Equal(0.4f, AudioListener.volume, 3);

        // Without ten bosses the boss-life row is skipped.
        Push(0, 1);
        Assert.Equal("setDisplay", Selected);
        // Two pushes right give dSize 2 and a 1366×768 window, and set displayChange.
        Push(1, 0, 2);
        Assert.Equal(2, Gamemanager.instance.dSize);
        Assert.Equal((1366, 768), (Screen.width, Screen.height));
        Assert.True(Gamemanager.instance.displayChange);

        // The full-screen row shows no arrows until Submit turns full screen off.
        Push(0, 1);
        Assert.False(Find("leftScreenArrow") != null || Find("rightScreenArrow") != null);
        Submit();
        Assert.False(Screen.fullScreen);
        Assert.Equal("OFF", Text("screenText"));
        Assert.True(Find("leftScreenArrow") != null && Find("rightScreenArrow") != null);

        // Cancel closes settings, and the main menu now uses English labels and the English logo.
        Host.Broadcast("OnCancel", Performed);
        Host.Frame();
        Assert.Equal("SETTINGS", Text("SETTINGLabel"));
        Assert.True(Find("titleLogoEng") != null && Find("titleLogoJpn") == null);
    }

    [Fact]
    public void BossLifeRowAppearsWithTenBossesAndKeepsZeroToTen()
    {
        Start(bosses: 10);
        Push(0, -1);
        Submit();
        // With ten bosses the boss-life row is unlocked, and four pushes reach it.
        Push(0, 1, 4);
        Assert.Equal("setBossLife", Selected);
        // Eleven pushes each way stop at the limits: clearCount 10 shows "+100" and the lower
        // limit is 0.
        Push(1, 0, 11);
        Assert.Equal(10, Gamemanager.instance.clearCount);
        Assert.Equal("+100", Text("bossLifeText"));
        Push(-1, 0, 11);
        Assert.Equal(0, Gamemanager.instance.clearCount);
    }

    [Fact]
    public void TipsTurnByClickAndByThemselvesAndQuitAsksFirst()
    {
        Start();
        Push(0, -1);
        Submit();
        Assert.Equal("TIPS 1", Text("TipsJpnText"));
        // A click advances the tip once, and 5.1 s without input advances it again.
        Find("setTips").GetComponent<Button>().onClick.Invoke();
        Host.Frame();
        Assert.Equal("TIPS 2", Text("TipsJpnText"));
        Host.Run(5.1f);
        Assert.Equal("TIPS 3", Text("TipsJpnText"));

        // Six pushes reach the quit row. The first Submit only changes the label to a
        // confirmation.
        Push(0, 1, 6);
        Submit();
        Assert.Equal("本当に?/Really?", Text("quitText"));
        // Moving off the row and back restores the plain label, so leaving cancels the
        // confirmation and two Submits are needed again.
        Push(0, -1);
        Push(0, 1);
        Assert.Equal("ゲームを終了する/QUIT GAME", Text("quitText"));
        Submit();
        Assert.False(Application.quitRequested);
        Submit();
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void ExtraShowsRecordsOpensTheGalleryAndStartsEachMode()
    {
        // For each mode: how many rows below the gallery its button sits, the scene it loads, and
        // a check on the Gamemanager values that mode sets when it starts.
        var modes = new (int rows, string scene, System.Func<Gamemanager, bool> started)[]
        {
            (2, "Scenes/Stage1", g => g.timeAttackFlag && g.shot_timer[0] == 0.81f && g.shot_timer_buttonRapi == 0.38f && g.Rapid_time == 0.30f
                && g.player_left_bullet_speed[0] == 700f && g.rapid_bullet_speed == 500f),
            (3, "Scenes/Stage1", g => g.survivalStartFlag && g.continueLife == 5 && g.playerLifePoint == 20 && g.survivalCount == 0),
            (4, "Scenes/Stage50", g => g.junkieFlag && g.playerLifePoint == 1),
        };
        foreach (var (rows, scene, started) in modes)
        {
            // Restart clears the previous iteration so that each mode starts from a new title.
            Restart();
            // The records read 83.47 s as 01:23.47, 61.5 s as 01:01.50, and 12 survival waves.
            Start(bosses: 10, worldEnd: true, run: g => { g.timeAttackHiRecord = 83.47f; g.survivalCount = 12; g.junkieRecord = 61.5f; });
            Push(0, 1, 2);
            Submit();
            Assert.True(Find("exSurButtonObj") != null && Find("exJunButtonObj") != null);
            Assert.Equal("01:23.47 12 01:01.50", $"{Text("timeTextMin")}:{Text("timeTextSec")}.{Text("timeTextUnderSec")} {Text("surWaveText")} " +
                $"{Text("junkieTextMin")}:{Text("junkieTextSec")}.{Text("junkieTextUnderSec")}");

            Push(0, 1);
            // Submit on the first extra row sets galleryFlag. The gallery UI itself appears only
            // after the button's onClick runs.
            Submit();
            Assert.True(title.galleryFlag);
            Find("exGallery").GetComponent<Button>().onClick.Invoke();
            Host.Frame();
            Assert.True(Find("galleryUI") != null);
            // Cancel closes the gallery, clears the flag and returns the selection to exGallery,
            // which the row count below starts from.
            Host.Broadcast("OnCancel", Performed);
            Host.Frame();
            Assert.False(title.galleryFlag || Find("galleryUI") != null);
            Assert.Equal("exGallery", Selected);

            Push(0, 1, rows - 1);
            Submit();
            Host.Run(2f);
            Assert.Equal(scene, SceneManager.GetActiveScene().name);
            Assert.True(started(Gamemanager.instance));
        }
    }

    [Fact]
    public void ExtraHidesSurvivalAndJunkieUntilTheWorldsEnd()
    {
        Start(bosses: 10);
        Push(0, 1, 2);
        Submit();
        // Without the world's end cleared, pushes stop after two extra buttons.
        Push(0, 1, 3);
        Assert.Equal(2, title.exButtonCount);
        Assert.False(Find("exSurButtonObj") != null || Find("exJunButtonObj") != null);
    }

    [Fact]
    public void UnlockNoticesFollowTheBossCountAndTheClearFlags()
    {
        string[] notices = { "bossLifeUnlocked", "survivalUnlocked", "worldEndUnlocked" };
        Start(bosses: 9);
        Assert.All(notices, n => Assert.False(Find(n) != null));
        Restart();
        Start(bosses: 10);
        Assert.Equal(new[] { true, false, false }, notices.Select(n => Find(n) != null));
        // Each flag is set after the title has started and takes effect one frame later, so the
        // notices follow the flags frame by frame.
        Gamemanager.instance.worldEndFlag = true;
        Host.Frame();
        Gamemanager.instance.worldEndFlag2 = true;
        Host.Frame();
        Assert.All(notices, n => Assert.True(Find(n) != null));
    }

    [Fact]
    public void DecorationsSpinSwingShowOneImageAndSizeTheSelectedButton()
    {
        Start();
        Transform swing = Find("candySwing").transform, spin = Find("candySpin").transform, wobble = Find("candyRotate").transform;
        float x = swing.position.x, z = wobble.eulerAngles.z;
        // After 0.6 s the swing has reached x = -10 and the spin 35°. The wobble rises at first
        // and is back under 5° after 3 s more.
        Host.Run(0.6f);
        Assert.Equal(-10f, swing.position.x, 3);
        Assert.Equal(35f, spin.eulerAngles.z, 1);
        Assert.True(wobble.eulerAngles.z > z);
        Host.Run(3f);
        Assert.True(wobble.eulerAngles.z < 5f);
        // Exactly one of the three title images is present.
        Assert.Single(Enumerable.Range(1, 3), i => Find("titleImage" + i) != null);

        // The selected START button is larger, 260×60 against 200×50, and only the selected row
        // shows its candy marker.
        Assert.Equal(new Vector2(260, 60), Find("START").GetComponent<RectTransform>().sizeDelta);
        Assert.Equal(new Vector2(200, 50), Find("SCORE").GetComponent<RectTransform>().sizeDelta);
        Assert.True(Find("STARTUI").transform.Find("candyButton").gameObject.activeSelf);
        Assert.False(Find("SCOREUI").transform.Find("candyButton").gameObject.activeSelf);

        var sample = Layout.Make<DropdownSample>("DropdownSample");
        Layout.Get<TMP_Dropdown>(sample, "dropdownWithoutPlaceholder").value = 2;
        Layout.Get<TMP_Dropdown>(sample, "dropdownWithPlaceholder").value = 1;
        sample.OnButtonClick();
        // The two dropdown values are written after a newline, separated by " - ".
        Assert.Equal("Selected values:\n2 - 1", Layout.Get<TextMeshProUGUI>(sample, "text").text);
        // A value of -1 on the placeholder dropdown counts as no selection and yields the error
        // text.
        Layout.Get<TMP_Dropdown>(sample, "dropdownWithPlaceholder").value = -1;
        sample.OnButtonClick();
        Assert.Equal("Error: Please make a selection", Layout.Get<TextMeshProUGUI>(sample, "text").text);
    }
}

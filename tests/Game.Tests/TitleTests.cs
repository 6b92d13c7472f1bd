/*
 * Checks the title scene's startup and main menu by calling Title's handlers directly rather than
 * broadcasting. BootTests checks that the first Gamemanager and the Fade object persist across a
 * scene load and that a second setup does not duplicate them. TitleTests covers the save file,
 * menu navigation, scene changes, the help toggle and music looping. Start and Select work like
 * the broadcasting helpers, with a static title set by Start.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class BootTests : GameTest
{
    [Fact]
    public void FirstGamemanagerAndFadeSurviveLoadsAndADuplicateDestroysItself()
    {
        // The time scale is zeroed first so the test can show that setup resets it to 1.
        Time.timeScale = 0f;
        TitleScene.Common();
        Gamemanager first = Gamemanager.instance;
        Assert.Equal(1f, Time.timeScale);
        first.playerScore = 1234;
        first.audioVol = 5;
        SceneManager.LoadScene("Scenes/Stage1");
        Host.Frame();
        // The second setup after the load must not replace the first Gamemanager or add a second
        // Fade.
        TitleScene.Common();
        Host.Frame();
        Assert.Single(Host.AllObjects(), g => g.name == "Fade");

        Assert.Same(first, Gamemanager.instance);
        Assert.True(first != null);
        Assert.Single(Host.AllObjects(), g => g.GetComponent<Gamemanager>() != null);
        Assert.Equal(1234, Gamemanager.instance.playerScore);
        // audioVol 5 is applied as volume 0.5, so the value survived the load.
        Assert.Equal(0.5f, AudioListener.volume, 3);
    }
}

public class TitleTests : GameTest
{
    static Title title;

    static Title Start()
    {
        title = TitleScene.Build();
        Host.Run(0.1f);
        return title;
    }

    static void Select(float y)
    {
        title.OnSelect(Stick(0, y));
        title.OnSelect(Neutral);
        Host.Frame();
    }

    [Fact]
    public void SaveIsCreatedThenReadBackOnTheNextStart()
    {
        Start();
        // A fresh start writes chData.json, and with no progress there is no boss-select button.
        Assert.True(File.Exists(Path.Combine(Host.dataPath, "chData.json")));
        Assert.False(Find("selectButObj") != null);

        // A run that reached stage 3 in English at display size 2 enters the title again.
        Restart();
        // The seeded run enters the title once so it is saved. After Restart removes it, the
        // second Start can only get these values back from the file.
        Layout.Make<Gamemanager>("Gamemanager", g => { g.stageCount = 3; g.languageFlag = 1; g.langCheckFlag = true; g.displayChange = true; g.dSize = 2; });
        Start();
        Restart();
        Start();
        Assert.Equal(1, Gamemanager.instance.languageFlag);
        Assert.Equal(2, Gamemanager.instance.dSize);
        Assert.True(Find("selectButObj") != null);
        Assert.False(Find("extButObj") != null);

        Restart();
        // stageCount 10 unlocks the extra row on the next start.
        Layout.Make<Gamemanager>("Gamemanager", g => g.stageCount = 10);
        Start();
        Restart();
        Start();
        Assert.True(Find("extButObj") != null);
        // The saved file does not begin with an opening brace.
        Assert.NotEqual("{", File.ReadAllText(Path.Combine(Host.dataPath, "chData.json")).Substring(0, 1));
    }

    [Fact]
    public void SelectMovesOneRowAPushWithinTheUnlockedRowsAndSubmitAndCancelDriveTheMenu()
    {
        Start();
        Assert.Equal("START", EventSystem.current.currentSelectedGameObject.name);
        // Two pushes with no release between them move only one row, from START (1) to SETTING
        // (2).
        title.OnSelect(Stick(0, -1));
        title.OnSelect(Stick(0, -1));
        title.OnSelect(Neutral);
        Host.Frame();
        Assert.Equal(2, title.buttonCount);
        Assert.Equal("SETTING", EventSystem.current.currentSelectedGameObject.name);
        Assert.True(Find("settingCandy") != null);
        Assert.False(Find("startCandy") != null);
        // The rows stop at 3 going down and at 1 going up.
        Select(-1);
        Select(-1);
        Assert.Equal(3, title.buttonCount);
        Select(1);
        Select(1);
        Select(1);
        Assert.Equal(1, title.buttonCount);

        Select(-1);
        title.OnClick(Performed);
        Host.Frame();
        Assert.True(Find("settingObj") != null);
        title.OnCancel(Performed);
        Host.Frame();
        Assert.False(Find("settingObj") != null);
    }

    [Fact]
    public void StartFadesOutAndLoadsStageOneThenFadesIn()
    {
        Start();
        // Started is sent before Performed, and the test expects the decide sound and the three
        // start flags afterwards.
        title.OnClick(Started);
        title.OnClick(Performed);
        var audio = Layout.Get<AudioSource>(title, "audioSurce");
        Assert.Contains(Layout.Get<AudioClip>(title, "decideClip"), audio.oneShots);
        Assert.True(Gamemanager.instance.gameSceneFlag && Gamemanager.instance.gameStartFlag && Gamemanager.instance.introStoryFlag);
        // By 1.5 s the fade-out is running, by 2.5 s Stage1 is loaded and fading in, and 1.1 s
        // later the fade image is fully transparent.
        Host.Run(1.5f);
        Assert.True(Gamemanager.instance.isFadeOut);
        Host.Run(1f);
        Assert.Equal("Scenes/Stage1", SceneManager.GetActiveScene().name);
        Assert.True(Gamemanager.instance.isFadeIn);
        Host.Run(1.1f);
        Assert.Equal(0f, Find("Fade").GetComponentInChildren<Image>().color.a);
    }

    [Fact]
    public void ScoreLoadsTheScoreScene()
    {
        Start();
        // Two pushes down reach row 3, the score button.
        Select(-1);
        Select(-1);
        title.OnClick(Performed);
        Host.Run(2f);
        Assert.Equal("Scenes/demo/Score", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void HelpToggleFlipsOncePerPush()
    {
        Start();
        // Holding right across two calls toggles the help only once. A neutral release is needed
        // before the push left toggles it back.
        title.InstOnOFF(Stick(1, 0));
        title.InstOnOFF(Stick(1, 0));
        Host.Frame();
        Assert.True(Find("instructionImage") != null);
        title.InstOnOFF(Neutral);
        title.InstOnOFF(Stick(-1, 0));
        Host.Frame();
        Assert.False(Find("instructionImage") != null);
    }

    [Fact]
    public void TitleMusicRestartsPastItsEndTime()
    {
        Start();
        AudioSource bgm = Layout.Get<AudioSource>(Find("titleBGM").GetComponent<titleBGM>(), "firstBGM");
        Assert.True(bgm.isPlaying);
        // At 27 s playback is past 26.5 s. One second later the music is playing again from under
        // 1 s.
        Host.Run(27f);
        Assert.True(bgm.time > 26.5f);
        Host.Run(1f);
        Assert.True(bgm.isPlaying);
        Assert.True(bgm.time < 1f);
    }
}

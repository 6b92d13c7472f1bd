/*
 * Builds the title scene so that each script finds what it needs when it wakes. Reset clears the
 * host and the game's statics; Build calls Common first, then makes the menus, the helper scripts,
 * Title with its buttons, and the decorations. Every script goes through Layout.Make, so its
 * fields are set in the setup callback while its object is inactive, and Awake runs only on
 * activation afterwards. Scripts made earlier (Score, bossSelect, setting, the menus) reach later
 * setups as locals. SelectEvents turns select and deselect into the two actions that Row gives it.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The host's part for the title scene: the objects its scripts look up (by name, field or
/// EventSystem), their serialized values, the buttons wired to Title's Press* methods and the
/// sub-menu rows' selection events wired to their *Enter/*Exit methods as the scene wires them.
/// The persistent Gamemanager and Fade come with it, as in the first scene.
/// </summary>
public static class TitleScene
{
    /// <summary>
    /// Program adds this to Host.buildScenes and compares each loaded scene's name with it to
    /// decide whether Build lays the scene out again.
    /// </summary>
    public const string Name = "Scenes/demo/Title";

    /// <summary>Forgets every object and the game's own statics, as a fresh start of the program.</summary>
    public static void Reset()
    {
        // Host.Reset leaves the game's own statics alone, so the two below are cleared here as
        // well; otherwise a second start would still see the previous Gamemanager instance and
        // Fade flag.
        Host.Reset();
        Gamemanager.instance = null;
        Fade.isFadeInstance = false;
    }

    /// <summary>Gamemanager, Fade (with SceneChange and its Image), the Canvas and the EventSystem, as each scene holds them.</summary>
    public static void Common()
    {
        Layout.Make<Gamemanager>("Gamemanager");
        // The SceneChange and the FadeImage child with its clear Image are made inside setup, so
        // they already exist when Fade's Awake runs on activation.
        var fade = Layout.Make<Fade>("Fade", f =>
        {
            f.sceneChange = f.gameObject.AddComponent<SceneChange>();
            var image = new GameObject("FadeImage");
            image.transform.SetParent(f.transform, false);
            image.AddComponent<Image>().color = Color.clear;
        });
        // Build finds this object by the name "Canvas" and parents the menus and buttons to it, so
        // Common has to run before the rest of Build.
        new GameObject("Canvas", typeof(Canvas));
        Layout.Make<EventSystem>("EventSystem");
    }

    public static Button Button(string name, Transform parent, params UnityAction[] onClick)
    {
        // Each button gets a RectTransform, and its listeners are added in the order given, which
        // is the order UnityEvent invokes them. For example, clicking selSelect runs
        // boss.SelectOnClick and then t.PressSelectStart. A button made with no actions, such as
        // setDisplay, does nothing when clicked.
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent, false);
        var button = go.AddComponent<Button>();
        foreach (UnityAction a in onClick) button.onClick.AddListener(a);
        return button;
    }

    static GameObject Menu(string name, Transform parent, bool active)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent, false);
        // The active state is set after parenting. A menu made inactive keeps every script that
        // Layout.Make puts under it inactive in the hierarchy, even though Make activates the
        // script's own object.
        go.SetActive(active);
        return go;
    }

    static TextMeshProUGUI Text(string name, string text, Transform parent)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent, false);
        // The text goes on a new child of the parent, so the object holding the text is a separate
        // object from whatever owns it.
        var tmp = go.AddComponent<TextMeshProUGUI>();
        tmp.text = text;
        return tmp;
    }

    // A main-menu button's label, named in the current language while selected (buttonNameChenge), and its ButtonUI.
    static void Label(Button button, string jpn, string eng)
    {
        // The label starts out showing the button's own name; textJpn and textEng hold the two
        // language versions for buttonNameChenge.
        var name = button.gameObject.AddComponent<buttonNameChenge>();
        Layout.Set(name, "textJpn", jpn);
        Layout.Set(name, "textEng", eng);
        Layout.Set(name, "textMeshPro", Text(button.name + "Label", button.name, button.transform));
        // The ButtonUI sits on a child named after the button, points back at the button object,
        // and is given EventSystem.current, which exists because Common ran first; the size is 260
        // by 60.
        Layout.Make<ButtonUI>(button.name + "UI", u => { Layout.Set(u, "buttonUI", button.gameObject); Layout.Set(u, "_eventSystem", EventSystem.current); Layout.Set(u, "bSizeX", 260); Layout.Set(u, "bSizeY", 60); }, button.transform);
    }

    /// <summary>
    /// A Tips is made under its menu with langFlag 0 for the Japanese copy and 1 for the English
    /// one, a child text that starts empty, and ten entries "TIPS 1" to "TIPS 10".
    /// </summary>
    static Tips Tips(string name, int language, GameObject menu) => Layout.Make<Tips>(name, t =>
    {
        Layout.Set(t, "langFlag", language);
        Layout.Set(t, "tipsText", Text(name + "Text", "", t.transform));
        t.tips = Enumerable.Range(1, 10).Select(i => "TIPS " + i).ToList();
    }, menu.transform);

    public static Title Build()
    {
        Common();
        var score = Layout.Make<Score>("Score", s =>
        {
            s.AESdata = s.gameObject.AddComponent<AESdata>();
            // An empty array rather than null, because Layout.Fill gives no value to array fields
            // and would leave this one null.
            s.rankingTxt = new TextMeshProUGUI[0];
        });
        Transform canvas = GameObject.Find("Canvas").transform;
        // All menus start inactive. setBossLifeObj is nested in settingObj, and both button
        // holders are nested in extraObj, so each shows only while its parent menu is active as
        // well.
        GameObject selectButObj = Menu("selectButObj", canvas, false), extButObj = Menu("extButObj", canvas, false);
        GameObject selectObj = Menu("selectObj", canvas, false), settingObj = Menu("settingObj", canvas, false), extraObj = Menu("extraObj", canvas, false);
        GameObject setBossLifeObj = Menu("setBossLifeObj", settingObj.transform, false);
        GameObject exSurButtonObj = Menu("exSurButtonObj", extraObj.transform, false), exJunButtonObj = Menu("exJunButtonObj", extraObj.transform, false);

        Layout.Make<titleBGM>("titleBGM", t => Layout.Set(t, "firstBGM", t.gameObject.AddComponent<AudioSource>()));
        // The clip is set after Make has returned, so it comes after titleBGM's Awake but before
        // its Start, which waits for the first Host.Frame. Layout.Get reads the private firstBGM
        // field that setup filled.
        Layout.Get<AudioSource>(GameObject.Find("titleBGM").GetComponent<titleBGM>(), "firstBGM").clip = AudioClip.Create("title", 60f);

        Tips tipsJpn = Tips("TipsJpn", 0, settingObj), tipsEng = Tips("TipsEng", 1, settingObj);
        Tips expJpn = Tips("BossExpJpn", 0, selectObj), expEng = Tips("BossExpEng", 1, selectObj);
        Tips bossTipsJpn = Tips("BossTipsJpn", 0, selectObj), bossTipsEng = Tips("BossTipsEng", 1, selectObj);

        var boss = Layout.Make<bossSelect>("bossSelect", b =>
        {
            Layout.Set(b, "loadData", score);
            Layout.Set(b, "bossTipsJpnScr", bossTipsJpn);
            Layout.Set(b, "bossTipsEngScr", bossTipsEng);
            Layout.Set(b, "bossExpJpnScr", expJpn);
            Layout.Set(b, "bossExpEngScr", expEng);
        }, selectObj.transform);
        var aspect = Layout.Make<aspectChange>("aspectChange", a =>
        {
            // The two arrays pair by index, so index 2 is 1366 by 768; both must keep the same
            // length of nine.
            a.width = new[] { 1920, 1600, 1366, 1280, 1024, 960, 854, 800, 640 };
            a.height = new[] { 1080, 900, 768, 720, 576, 540, 480, 450, 360 };
        }, settingObj.transform);
        var set = Layout.Make<setting>("setting", s =>
        {
            Layout.Set(s, "loadData", score);
            Layout.Set(s, "tipsScrJpn", tipsJpn);
            Layout.Set(s, "aspectScr", aspect);
            // Boss lives of 1, 3 and 9 for the three settings; only the Japanese tips script is
            // handed to setting.
            Layout.Set(s, "minLife", 1);
            Layout.Set(s, "norLife", 3);
            Layout.Set(s, "maxLife", 9);
        }, settingObj.transform);
        var survival = Layout.Make<Survival>("Survival", s => Layout.Set(s, "surLife", 20), extraObj.transform);

        Title title = null;
        // Inside setup the component is t, because title is only assigned once Make returns;
        // extraRecord further down is the first script that receives title.
        title = Layout.Make<Title>("Title", t =>
        {
            Layout.Set(t, "loadData", score);
            Layout.Set(t, "bossSelectScr", boss);
            Layout.Set(t, "storyDelayTime", 1f);
            Layout.Set(t, "delayTime", 0.5f);
            // The gallery is made inside Title's setup, so it is activated and wakes before Title
            // itself does. It sits at the root, not under a menu.
            Layout.Set(t, "gallery", Layout.Make<gallery>("gallery", g => { Layout.Set(g, "title", t); Layout.Set(g, "galleryUI", Text("galleryUI", "GALLERY", g.transform).gameObject); }));

            var objects = new Dictionary<string, GameObject>
            {
                ["selectButObj"] = selectButObj, ["extButObj"] = extButObj, ["selectObj"] = selectObj, ["settingObj"] = settingObj,
                ["extraObj"] = extraObj, ["setBossLifeObj"] = setBossLifeObj, ["exSurButtonObj"] = exSurButtonObj, ["exJunButtonObj"] = exJunButtonObj,
            };
            // Each key must name a field of Title (or of a base class), because Layout.Set throws
            // MissingFieldException for an unknown name.
            foreach (var o in objects) Layout.Set(t, o.Key, o.Value);

            // The keys are Title field names, and the first argument is the object's name.
            // Program's "click NAME" looks the object up by that name, so "click BOSS SELECT"
            // reaches the selectButton entry.
            var buttons = new Dictionary<string, Button>
            {
                ["startButton"] = Button("START", canvas, t.PressStart),
                ["scoreButton"] = Button("SCORE", canvas, t.PressScore),
                ["settingButton"] = Button("SETTING", canvas, t.PressSetting),
                ["selectButton"] = Button("BOSS SELECT", selectButObj.transform, t.PressSelect),
                ["extraButton"] = Button("EXTRA", extButObj.transform, t.PressExtra),
                ["selSelectButton"] = Button("selSelect", selectObj.transform, boss.SelectOnClick, t.PressSelectStart),
                ["selRedumeButton"] = Button("selBack", selectObj.transform, t.Resume),
                ["setRedumeButton"] = Button("setBack", settingObj.transform, t.Resume),
                ["setLangButton"] = Button("setLang", settingObj.transform, set.LangOnClick),
                ["setLifeButton"] = Button("setLife", settingObj.transform, set.LifeOnClick),
                ["setBGMButton"] = Button("setBGM", settingObj.transform, set.AudioOnClick),
                ["setBossLifeButton"] = Button("setBossLife", setBossLifeObj.transform),
                ["setDisplayButton"] = Button("setDisplay", settingObj.transform),
                ["setScreenButton"] = Button("setScreen", settingObj.transform, set.FullScreenOnClick),
                ["setTipsButton"] = Button("setTips", settingObj.transform, set.TipsOnClick),
                ["setQuitButton"] = Button("setQuit", settingObj.transform, set.QuitGameOnClick),
                ["exRedumeButton"] = Button("exBack", extraObj.transform, t.Resume),
                ["exGalButton"] = Button("exGallery", extraObj.transform, t.PressGallery),
                ["exTimeAttackButton"] = Button("exTimeAttack", extraObj.transform, t.PressTimeAttack),
                ["exSurButton"] = Button("exSurvival", exSurButtonObj.transform, survival.SurvivalOnClick, t.PressSurvival),
                ["exJunButton"] = Button("exJunkie", exJunButtonObj.transform, t.PressJunkie),
            };
            foreach (var b in buttons)
            {
                Layout.Set(t, b.Key, b.Value);
                // Replace turns the field name of each button into the field name of its candy
                // child, for example startButton into startCandy and selSelectButton into
                // selSelectCandy. Each of these names must also be a Title field.
                string candy = b.Key.Replace("Button", "Candy");
                var c = new GameObject(candy);
                c.transform.SetParent(b.Value.transform, false);
                Layout.Set(t, candy, c);
            }

            // The rows' selection events (EventTrigger Select/Deselect) choose what left/right changes.
            void Row(string button, UnityAction enter, UnityAction exit)
            {
                // SelectEvents receives the Select and Deselect events that EventSystem sends to
                // the button's object and passes them to enter and exit.
                var events = buttons[button].gameObject.AddComponent<SelectEvents>();
                events.enter = enter;
                events.exit = exit;
            }
            Row("selSelectButton", boss.SelectEnter, boss.SelectExit);
            Row("setLifeButton", set.LifeChangeEnter, set.LifeChangeExit);
            Row("setBGMButton", set.BGMChangeEnter, set.BGMChangeExit);
            // setBossLife gets selection actions but no click action, while setLang is clicked but
            // has no row actions.
            Row("setBossLifeButton", set.BossLifeChangeEnter, set.BossLifeChangeExit);
            Row("setDisplayButton", set.DisplayEnter, set.DisplayExit);
            Row("setScreenButton", set.FullScreenEnter, set.FullScreenExit);
            Row("setTipsButton", set.TipsEnter, set.TipsExit);
            Row("setQuitButton", set.QuitGameEnter, set.QuitGameExit);
            Row("exSurButton", survival.SurvivalEnter, survival.SurvivalExit);
            // Only the three main-menu buttons get a language label and a ButtonUI.
            Label(buttons["startButton"], "ゲームスタート", "GAME START");
            Label(buttons["scoreButton"], "ランキング", "RANKING");
            Label(buttons["settingButton"], "せってい", "SETTINGS");
        });
        // Made after Title's Make has returned, so titleScr receives the finished, awake Title
        // rather than null.
        Layout.Make<extraRecord>("extraRecord", e => Layout.Set(e, "titleScr", title), extraObj.transform);
        Layout.Make<unlocked>("unlocked", u =>
        {
            Layout.Set(u, "score", score);
            foreach (var (field, text) in new[] { ("bossLifeUnlocked", "UNLOCKED: BOSS LIFE"), ("survivalUnlocked", "UNLOCKED: SURVIVAL, JUNKIE"), ("worldEndUnlocked", "UNLOCKED: WORLD'S END") })
            {
                GameObject notice = Text(field, text, u.transform).gameObject;
                // Each notice is hidden before unlocked wakes, and the first item of each pair is
                // both the object's name and the unlocked field that holds it.
                notice.SetActive(false);
                Layout.Set(u, field, notice);
            }
        });
        // Only textEng is set, and the text object starts with the Japanese title; no textJpn
        // field is assigned here.
        Layout.Make<nameChange>("settingName", n => { Layout.Set(n, "textEng", "SETTINGS"); Layout.Set(n, "textMeshPro", Text("settingTitle", "せってい", n.transform)); }, settingObj.transform);
        Layout.Make<langChange>("titleLogo", l => { Layout.Set(l, "jpnText", Text("titleLogoJpn", "タイトル", l.transform).gameObject); Layout.Set(l, "engText", Text("titleLogoEng", "TITLE", l.transform).gameObject); }, canvas);

        // Decorations: the spinning and swinging candies and one of the title images.
        Layout.Make<Rotate>("candyRotate", r => { r.tag = "UI"; r.gameObject.AddComponent<SpriteRenderer>(); Layout.Set(r, "time", 2f); Layout.Set(r, "rotation", 0.1f); }, canvas);
        Layout.Make<rotate>("candySpin", r => Layout.Set(r, "rotation", 1f), canvas);
        Layout.Make<Swing>("candySwing", w => { Layout.Set(w, "time", 0.5f); Layout.Set(w, "position", 10f); }, canvas);
        Layout.Make<spriteChange>("titleImage", c =>
        {
            // Three inactive children serve as the images, and n is set to their count, 3.
            Layout.Set(c, "SpriteImage", Enumerable.Range(1, 3).Select(i => Menu("titleImage" + i, c.transform, false)).ToArray());
            Layout.Set(c, "n", 3);
        }, canvas);
        // The name is set only after every object exists, so Program's first Report already shows
        // this scene's name.
        Host.NameScene(Name);
        return title;
    }

}

/// <summary>An EventTrigger with Select and Deselect entries, as the scene puts on a menu row.</summary>
public class SelectEvents : MonoBehaviour, ISelectHandler, IDeselectHandler
{
    public UnityAction enter, exit;
    /// <summary>
    /// Both handlers tolerate an action that was never set; Row always sets both.
    /// </summary>
    public void OnSelect(BaseEventData eventData) => enter?.Invoke();
    public void OnDeselect(BaseEventData eventData) => exit?.Invoke();
}

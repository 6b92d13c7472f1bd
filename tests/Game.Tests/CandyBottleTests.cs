/*
 * Builds the Stage51 candy-bottle scene in code and drives it through its input handlers and
 * simulated time. CandyScene.Build creates each object with Layout.Make and sets its serialized
 * fields by name through Wire. Components that need each other are wired in two passes: for
 * example, bottle, jar and orders get sendBottle only after it exists. CandyBottleTests makes
 * every Random pick land on its top value, then each test rebuilds the scene into the shared
 * static field s. It presses buttons, keys and the mouse, runs time, and checks texts, counters,
 * flags and positions.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.U2D.Animation;
using Xunit;

/// <summary>
/// The host's part for the candy-bottle mini game (Scenes/Stage51): the objects its scripts look up
/// by name or field, their serialized values, the six candy prefabs tagged as candyNumCheck counts
/// them, and the bottle with its counting trigger ("CandyCheck"), the trigger under the cap and a floor.
/// </summary>
public class CandyScene
{
    /// <summary>
    /// The end-of-game test compares this with the name of the scene that gets loaded after the
    /// reload key.
    /// </summary>
    public const string Name = "Scenes/Stage51";
    /// <summary>
    /// Prefabs are built in this order, so the test's candyKinds indices follow it: Chel_bullet is
    /// index 3 and Mona_bullet index 5, which gives { 0, 0, 0, 1, 0, 1 } after one of each lands.
    /// </summary>
    public static readonly string[] Tags = { "Bullet", "sabBullet", "Rita_bullet", "Chel_bullet", "sabBullet2", "Mona_bullet" };

    public controll ctl; public time clock; public CountDown51 countDown; public startResult start; public selectCandy select;
    public candyFall fall; public touchInput touch; public bottleControll bottle; public bottleLine line; public sendBottle send;
    public orderList orders; public candyNumCheck jar; public checkCol neck; public candychange sign; public result result;
    public neonSignTxt neon; public GameObject cap, balloon;

    /// <summary>
    /// Pairs alternate field name and value, so the array needs an even length. A non-string name
    /// throws on the cast, and a missing last value throws on pairs[i + 1].
    /// </summary>
    public static void Wire(object target, params object[] pairs)
    {
        for (int i = 0; i < pairs.Length; i += 2) Layout.Set(target, (string)pairs[i], pairs[i + 1]);
    }

    /// <summary>
    /// Moves the owner itself rather than offsetting the collider, so the collider's centre is the
    /// object's local position. Colliders are triggers unless told otherwise, and the box is
    /// returned so callers can chain on it.
    /// </summary>
    static BoxCollider Box(Component owner, Vector3 localPosition, Vector3 size, bool trigger = true)
    {
        owner.transform.localPosition = localPosition;
        var box = owner.gameObject.AddComponent<BoxCollider>();
        box.size = size;
        box.isTrigger = trigger;
        return box;
    }

    static GameObject Obj(string name, Vector3 position)
    {
        var go = new GameObject(name);
        go.transform.position = position;
        return go;
    }

    /// <summary>
    /// Order matters: every field is wired to objects that already exist, and the circular links
    /// are filled in after both ends are made.
    /// </summary>
    public static CandyScene Build()
    {
        var s = new CandyScene();
        Layout.Make<Gamemanager>("Gamemanager");
        s.ctl = Layout.Make<controll>("controll");
        var timeText = new GameObject("timeText", typeof(TextMeshProUGUI));
        // The clock starts from gameTime 30 and gains bounusTime 5 for a matching bottle. The send
        // test accepts a gain of 4 to 5 because up to a second can pass while it runs.
        s.clock = Layout.Make<time>("Canvas", t => Wire(t, "controll", s.ctl, "gameTime", 30f, "bounusTime", 5f, "timeTextObj", timeText));
        var tips = Layout.Make<Tips>("Tips", t => { t.tips.Add("TIPS"); t.enabled = false; });
        s.countDown = Layout.Make<CountDown51>("CountDown", c =>
        {
            c.gameObject.AddComponent<AudioSource>();
            Wire(c, "time", 3f, "tipsScr", tips, "controll", s.ctl);
        });
        s.start = Layout.Make<startResult>("startResult", r => Wire(r, "controll", s.ctl, "timeScr", s.clock, "countDown", s.countDown));
        // The end screen starts hidden; the end-of-game test expects it to be found once the clock
        // reaches zero.
        Layout.Get<GameObject>(s.start, "endUI").SetActive(false);

        // Slots sit at x = -2.5 to 2.5 in steps of one along y = 4, so slot 5 is at (2.5, 4, 0),
        // where the selection test expects the cursor.
        GameObject[] slots = Enumerable.Range(0, 6).Select(i => Obj("slot" + i, new Vector3(i - 2.5f, 4, 0))).ToArray();
        s.select = Layout.Make<selectCandy>("selectCandy", c => Wire(c, "controll", s.ctl, "rotation", 5f, "candy", slots));
        GameObject[] prefabs = Tags.Select(tag =>
        {
            GameObject p = Host.Prefab("candy_" + tag, typeof(candy), typeof(Rigidbody), typeof(SphereCollider));
            p.tag = tag;
            p.GetComponent<SphereCollider>().radius = 0.15f;
            return p;
        }).ToArray();
        s.fall = Layout.Make<candyFall>("candyFall", c =>
        {
            // The chute's trigger is centred at local y = 2 and is 0.6 high.
            Box(c, new Vector3(0, 2, 0), new Vector3(1, 0.6f, 1));
            Wire(c, "controll", s.ctl, "selectCandy", s.select, "candyObj", prefabs);
        });
        s.touch = Layout.Make<touchInput>("touch3", t =>
        {
            // A solid box over slot 3, disabled until the countdown ends; the first test checks it
            // is off during the countdown and on at "Go!".
            Box(t, slots[3].transform.position, Vector3.one, false).enabled = false;
            Wire(t, "boxCollider", t.GetComponent<BoxCollider>(), "candyCount", 3, "selectCandy", s.select,
                "candyFall", s.fall, "countDown51", s.countDown, "controll", s.ctl);
        });

        s.bottle = Layout.Make<bottleControll>("Bottle", b =>
        {
            b.transform.position = new Vector3(0, -1.3f, 0);
            // A rightClamp of 0.2 is what the tilt test checks against the quaternion's z
            // component, not an angle in degrees.
            Wire(b, "controll", s.ctl, "rot", 2f, "rightClamp", 0.2f);
        });
        s.jar = Layout.Make<candyNumCheck>("CandyCheck", j =>
        {
            // At unit scale, with the bottle at y = -1.3, this trigger spans world y -2.4 to -0.8.
            // The neck trigger below spans -0.2 to 0.2 and the solid floor -2.6 to -2.4. A candy
            // moved to the origin therefore leaves the count and lies under the cap.
            Box(j, new Vector3(0, -0.3f, 0), new Vector3(2, 1.6f, 1));
            Wire(j, "timeScr", s.clock);
        }, s.bottle.transform);
        s.neck = Layout.Make<checkCol>("checkCol", n => Box(n, new Vector3(0, 1.3f, 0), new Vector3(2, 0.4f, 1)), s.bottle.transform);
        var floor = new GameObject("Floor");
        floor.transform.SetParent(s.bottle.transform, false);
        // The floor's Transform is passed as the owner and the collider is solid, so landed
        // candies rest inside the counting trigger.
        Box(floor.transform, new Vector3(0, -1.2f, 0), new Vector3(2, 0.2f, 1), false);
        s.line = Layout.Make<bottleLine>("bottleLine");

        var check = Layout.Make<sendCheck>("sendCheck", c => Wire(c, "controll", s.ctl));
        var shake = Layout.Make<Shake>("Main Camera");
        // The cap's resting place; the send tests check it returns to (3.1, 0, 0).
        s.cap = Obj("cap", new Vector3(3.1f, 0, 0));
        s.send = Layout.Make<sendBottle>("sendBottle", b => Wire(b, "sendCheck", check, "candyFall", s.fall, "checkCol", s.neck,
            "candyNumCheck", s.jar, "timeScr", s.clock, "shake", shake, "shakeTime", 0.1f, "shakeSpeed", 0.1f, "bottleObj", s.bottle.gameObject,
            "capObj", s.cap, "capTime", 0.2f, "moveTime", 0.4f, "bottleTime", 0.4f, "veryGoodNum", 5));
        // These back references can only be set now that sendBottle exists.
        Wire(s.bottle, "sendBottle", s.send);
        Wire(s.jar, "sendBottle", s.send);

        var card = Layout.Make<order>("order", o => Wire(o, "timeScr", s.clock, "sendPos", new Vector3(-5, 0, 0), "sendTime", 0.3f));
        Layout.Get<GameObject>(card, "nextOrderObj").transform.position = new Vector3(5, 0, 0);
        GameObject[] faces = Enumerable.Range(0, 10).Select(i => Obj("chara" + i, Vector3.zero)).ToArray();
        s.orders = Layout.Make<orderList>("orderList", o => Wire(o, "order", card, "candyNumCheck", s.jar, "sendBottle", s.send,
            "characterImage", faces, "maxCandy", 4));
        // orderList needed sendBottle, so sendBottle gets orderList only after both exist.
        Wire(s.send, "orderList", s.orders);
        s.sign = Layout.Make<candychange>("candychange", c => Wire(c, "orderList", s.orders));

        s.neon = Layout.Make<neonSignTxt>("candyScoreTxt", n =>
        {
            // The sign starts disabled; the last test expects its text colour to change once 150
            // candies have been sent.
            n.enabled = false;
            Wire(n, "color1", new Color32(255, 0, 0, 255), "color2", new Color32(0, 0, 255, 255));
        });
        s.result = Layout.Make<result>("result", r => Wire(r, "candyScoreTxt", s.neon, "candyNumCheck", s.jar));
        Layout.Get<GameObject>(s.result, "congraTxt").SetActive(false);
        // The balloon's home is (5, 5, 0), and both plusTime and baloon move it toward (3, 3, 0).
        s.balloon = Obj("Baloon", new Vector3(5, 5, 0));
        Layout.Make<plusTime>("plusTime", p => Wire(p, "baloonObj", s.balloon, "sendBottle", s.send, "movePos", new Vector3(3, 3, 0), "moveTime", 0.2f));
        Layout.Make<baloon>("baloon", p => Wire(p, "baloonObj", s.balloon, "sendBottle", s.send, "movePos", new Vector3(3, 3, 0),
            "moveTime", 0.2f, "waitTime", 0.3f));
        Layout.Make<BGMsetting>("BGMsetting", b => Wire(b, "controll", s.ctl));
        Host.NameScene(Name);
        return s;
    }
}

public class CandyBottleTests : GameTest
{
    /// <summary>Random.Range always gives its top value, so that every order is known.</summary>
    class Top : System.Random
    {
        /// <summary>
        /// Next has an exclusive top, so max - 1 is the highest value it can return; for example,
        /// Next(0, 6) gives 5.
        /// </summary>
        public override int Next(int min, int max) => max - 1;
        public override double NextDouble() => 1;
    }

    /// <summary>
    /// Shared by the helpers and reassigned by each test with a fresh build.
    /// </summary>
    static CandyScene s;

    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts with this generator
    /// installed.
    /// </summary>
    public CandyBottleTests() => UnityEngine.Random.generator = new Top();

    static string Text(Component c, string field) => Layout.Get<TextMeshProUGUI>(c, field).text;
    static string Clock => Layout.Get<GameObject>(s.clock, "timeTextObj").GetComponent<TextMeshProUGUI>().text;
    static List<GameObject> Candies() => Host.AllObjects().Where(g => g.GetComponent<candy>() != null).ToList();

    /// <summary>The scene, a key after its first second, and the countdown.</summary>
    static void Play()
    {
        s = CandyScene.Build();
        Host.Run(1.2f);
        Host.Tap(KeyCode.Return);
        Host.Run(3.5f);
    }

    /// <summary>
    /// Each handler sees a performed and then a canceled context, with a frame after each, as one
    /// press and release.
    /// </summary>
    static void Button(System.Action<UnityEngine.InputSystem.InputAction.CallbackContext> handler)
    {
        handler(Performed);
        Host.Frame();
        handler(Canceled);
        Host.Frame();
    }

    /// <summary>Drops n candies, each once the one before has left the chute, and lets them land.</summary>
    static void Fill(int n)
    {
        // The 0.4 s gap lets each candy clear the chute before the next drop, and the final second
        // lets them settle in the bottle.
        for (int i = 0; i < n; i++)
        {
            Button(s.ctl.OnSouthButton);
            Host.Run(0.4f);
        }
        Host.Run(1f);
    }

    [Fact]
    public void AKeyStartsTheCountdownThenTheClockRunsDownFromItsGameTime()
    {
        s = CandyScene.Build();
        Host.Run(0.5f);
        Host.Press(KeyCode.Return);
        Host.Frame();
        // The countdown starts on the key's release, not its press, so it is still off here while
        // the start screen shows.
        Assert.False(s.countDown.countDownFlag);
        Assert.True(Find("startUI") != null);
        Host.Run(0.6f);
        Host.Release(KeyCode.Return);
        Assert.True(s.countDown.countDownFlag);
        Assert.False(Find("startUI") != null);
        Host.Run(1.1f);
        Assert.Equal("2", Text(s.countDown, "timerText"));
        Assert.False(Layout.Get<BoxCollider>(s.touch, "boxCollider").enabled);
        Host.Run(2f);
        Assert.Equal("Go!", Text(s.countDown, "timerText"));
        Assert.True(s.ctl.inputShutOutFlag);
        Assert.True(Layout.Get<BoxCollider>(s.touch, "boxCollider").enabled);
        Host.Run(0.3f);
        Assert.False(s.ctl.inputShutOutFlag);
        Assert.False(Find("CountDown/readyGoObject") != null);
        Host.Run(0.5f);
        // Half a second after input opens, the 30 s clock has lost its first second and reads
        // "29".
        Assert.Equal("29", Clock);
    }

    [Fact]
    public void AnOrderShowsItsCustomerCandyAndAmountAndANewOneComesAfterEachBottle()
    {
        Play();
        Assert.Equal("from candyhouse's gatekeeper", Text(s.orders, "orderName"));
        Assert.Equal("06", Text(s.orders, "orderCandyNum"));
        Assert.Equal("candy0", Layout.Get<SpriteResolver>(s.sign, "spriteResolver").GetLabel());
        // Only one customer face is active for each order.
        Assert.Equal(new[] { "chara0" }, Host.AllObjects().Where(g => g.name.StartsWith("chara") && g.activeSelf).Select(g => g.name));

        // Six candies meet the "06" order, which sets clearFlag before the cap is sent.
        Fill(6);
        Assert.True(s.orders.clearFlag);
        Button(s.ctl.OnNorthButton);
        Host.Run(1f);
        Assert.Equal("from Sabrina", Text(s.orders, "orderName"));
        Assert.Equal("04", Text(s.orders, "orderCandyNum"));
        Assert.Equal("candy5", Layout.Get<SpriteResolver>(s.sign, "spriteResolver").GetLabel());
        Assert.Equal(new[] { "chara9" }, Host.AllObjects().Where(g => g.name.StartsWith("chara") && g.activeSelf).Select(g => g.name));
        Assert.False(s.orders.clearFlag);
    }

    [Fact]
    public void EastWestChooseTheCandyDownOrAClickDropsOneAndTheBottleCountsWhatIsInside()
    {
        Play();
        Button(s.ctl.OnEastButton);
        Button(s.ctl.OnEastButton);
        Button(s.ctl.OnWestButton);
        Button(s.ctl.OnWestButton);
        Button(s.ctl.OnWestButton);
        Assert.Equal(5, s.select.selectCount);
        // After these presses the cursor sits on slot 5, so the next drop uses the candy at index
        // 5, Mona_bullet.
        Assert.Equal(new Vector3(2.5f, 4, 0), Layout.Get<GameObject>(s.select, "selectCursor").transform.position);

        // The stick press and release leave the selection on 5, so the south button still drops
        // Mona_bullet.
        s.ctl.OnMove(Stick(0, -1));
        Host.Frame();
        s.ctl.OnMove(Neutral);
        Host.Frame();
        Button(s.ctl.OnSouthButton);
        Assert.Single(Candies());
        Host.Run(0.4f);
        s.touch.OnPointer();
        Host.MouseDown(0);
        // The click on touch3 drops its candyCount 3, Chel_bullet, and moves the selection to 3.
        s.touch.OnClick();
        Host.MouseUp(0);
        Host.Run(1.2f);
        Assert.Equal(3, s.select.selectCount);
        Assert.Equal(new[] { "Mona_bullet", "Chel_bullet" }, Candies().Select(c => c.tag));
        Assert.Equal(2, s.jar.candyNum);
        Assert.Equal(new[] { 0, 0, 0, 1, 0, 1 }, s.jar.candyKinds);
        Assert.False(s.neck.capCheckFlag);

        // Moving a candy to the origin and freezing it takes it out of the counting trigger and
        // into the neck trigger. The count drops from 2 to 1, Mona_bullet's kind goes back to 0,
        // and capCheckFlag turns on.
        GameObject bounced = Candies()[0];
        bounced.transform.position = new Vector3(0, 0, 0);
        bounced.GetComponent<Rigidbody>().isKinematic = true;
        Host.Run(0.1f);
        Assert.Equal(1, s.jar.candyNum);
        Assert.Equal(0, s.jar.candyKinds[5]);
        Assert.True(s.neck.capCheckFlag);
    }

    [Fact]
    public void LeftAndRightTiltTheBottleWithinItsLimitReleasingSetsItUprightAndItsLinePulses()
    {
        Play();
        s.ctl.OnMove(Stick(-1, 0));
        Host.Run(1f);
        Assert.InRange(s.bottle.transform.rotation.z, 0.2f, 0.21f);
        s.ctl.OnMove(Neutral);
        Host.Frame();
        // Returning the stick to neutral sets the bottle straight again in a single frame.
        Assert.Equal(0f, s.bottle.transform.rotation.z);
        s.ctl.OnMove(Stick(1, 0));
        Host.Run(1f);
        Assert.InRange(s.bottle.transform.rotation.z, -0.21f, -0.2f);

        var line = Layout.Get<SpriteRenderer>(s.line, "SpriteRenderer");
        var green = new List<float>();
        // 220 frames of the line's green channel are enough to see both ends of its pulse.
        for (int i = 0; i < 220; i++, Host.Frame()) green.Add(line.color.g);
        Assert.InRange(green.Max(), 0.99f, 1f);
        Assert.InRange(green.Min(), 76 / 255f - 0.01f, 76 / 255f + 0.01f);
    }

    [Fact]
    public void AMatchingBottleCountsAddsTimeWithItsBalloonAndTheNextBottleComes()
    {
        Play();
        Fill(6);
        int before = int.Parse(Clock);
        Button(s.ctl.OnNorthButton);
        Host.Run(0.3f);
        Assert.Equal(1, s.send.bottleScore);
        Assert.Equal("001", Text(s.jar, "sendText"));
        Assert.Equal("01", Text(s.jar, "sendScoreText"));
        Assert.Equal(6, s.jar.scoreNum);
        Assert.Empty(Candies());
        // Sending adds the bonus time, so the clock rises by 4 or 5 from its value before the
        // send.
        Assert.InRange(int.Parse(Clock), before + 4, before + 5);
        Assert.True(Layout.Get<TextMeshProUGUI>(Find("plusTime").GetComponent<plusTime>(), "text").enabled);
        Assert.True(Find("baloon").GetComponent<baloon>().veryGoodIcon.enabled);
        // Mid-send the bottle has left its rest position and is moving along x.
        Assert.InRange(s.bottle.transform.position.x, 0.1f, 11.3f);
        Host.Run(0.3f);
        // By 0.6 s after the send, the balloon has reached its move target.
        Assert.InRange(Vector3.Distance(new Vector3(3, 3, 0), s.balloon.transform.position), 0f, 0.01f);

        // After the send, everything is back at rest and input is unlocked again.
        Host.Run(1f);
        Assert.False(s.send.veryGoodFlag);
        Assert.False(Find("baloon").GetComponent<baloon>().veryGoodIcon.enabled);
        Assert.Equal(new Vector3(5, 5, 0), s.balloon.transform.position);
        Assert.Equal(new Vector3(0, -1.3f, 0), s.bottle.transform.position);
        Assert.Equal(new Vector3(3.1f, 0, 0), s.cap.transform.position);
        Assert.False(s.fall.fallCandyFlag);
        Assert.False(s.send.swingLockFlag);
    }

    [Fact]
    public void ACapIsRefusedWhenTheOrderIsShortOrACandyLiesUnderTheCap()
    {
        Play();
        Fill(1);
        // A right click asks for the cap just as the north button does; with one candy against an
        // order of six it is refused.
        Host.MouseDown(1);
        Host.Frame();
        Host.MouseUp(1);
        Host.Run(0.1f);
        Assert.True(s.send.swingLockFlag);
        Assert.True(s.fall.fallCandyFlag);
        Host.Run(0.2f);
        Assert.True(s.send.badFlag);
        Assert.Equal(0, s.send.bottleScore);
        Assert.Contains(Layout.Get<AudioClip>(s.send, "capNGclip"), Layout.Get<AudioSource>(s.send, "audioSource").oneShots);
        Host.Run(0.3f);
        Assert.Equal(new Vector3(3.1f, 0, 0), s.cap.transform.position);
        Assert.False(s.fall.fallCandyFlag);

        // Six candies now meet the order, but one frozen under the cap still makes the send fail
        // with no score.
        Fill(5);
        GameObject stuck = Candies()[0];
        stuck.transform.position = new Vector3(0, 0, 0);
        stuck.GetComponent<Rigidbody>().isKinematic = true;
        Button(s.ctl.OnNorthButton);
        Host.Run(0.3f);
        Assert.True(s.orders.clearFlag);
        Assert.Equal(0, s.send.bottleScore);
    }

    [Fact]
    public void AHeldCapButtonCapsOnceAndARightClickBetweenPhysicsStepsStillCaps()
    {
        Play();
        Fill(1);
        List<AudioClip> shots = Layout.Get<AudioSource>(s.send, "audioSource").oneShots;
        AudioClip refused = Layout.Get<AudioClip>(s.send, "capNGclip");
        // Holding the button for a full second still gives only one refusal.
        s.ctl.OnNorthButton(Performed);
        Host.Run(1f);
        s.ctl.OnNorthButton(Canceled);
        Host.Run(0.5f);
        Assert.Single(shots, c => c == refused);

        Host.MouseDown(1);
        // A frame far shorter than a physics step still lets the right click register, giving a
        // second refusal.
        Host.Frame(0.005f);
        Host.MouseUp(1);
        Host.Run(0.6f);
        Assert.Equal(2, shots.Count(c => c == refused));
    }

    [Fact]
    public void WhenTheClockRunsOutTheEndScreenWaitsThenAKeyReloadsTheStage()
    {
        Play();
        string loaded = null;
        // Records the name of the next scene loaded, so the test can check that the key reloads
        // this stage.
        SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name;
        Host.Run(30f);
        Assert.True(s.clock.finishFlag);
        Assert.True(s.ctl.inputShutOutFlag);
        Assert.Equal("00", Clock);
        Assert.True(Find("endUI") != null);
        Host.Press(KeyCode.Return);
        Host.Frame();
        // The key does not reload at once; the reload only happens after the wait.
        Assert.Null(loaded);
        Host.Run(2f);
        Assert.Equal(CandyScene.Name, loaded);
        // The reload leaves no object named Bottle behind.
        Assert.Null(Find("Bottle"));
    }

    [Fact]
    public void SpaceMutesAndUnmutesAndTheResultMessageNeedsOneHundredFiftyCandiesSent()
    {
        s = CandyScene.Build();
        Host.Frame();
        Host.Tap(KeyCode.Space);
        Assert.Equal(0f, AudioListener.volume);
        Host.Tap(KeyCode.Space);
        Assert.Equal(1f, AudioListener.volume);

        // The congratulation text stays hidden at 149 and appears once scoreNum reaches 150.
        s.jar.scoreNum = 149;
        Host.Frame();
        Assert.False(Find("result/congraTxt") != null);
        s.jar.scoreNum = 150;
        Host.Frame();
        Assert.True(Find("result/congraTxt") != null);
        var text = Layout.Get<TextMeshProUGUI>(s.neon, "text");
        Color first = text.color;
        Host.Run(0.5f);
        Assert.NotEqual(first, text.color);
    }
}

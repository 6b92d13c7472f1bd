/*
 * Drives bosses 1 to 5 through frames, player-bullet hits and Animator events sent by hand, and
 * checks their movement, firing rhythm, damage windows and power-up. Stage builds the shared
 * layout and stores the boss, its EnemyAnime child and its Enemy_bullet muzzle in static fields.
 * Each BossN helper then adds that boss's scripts with their tuning numbers and activates it last,
 * so Stage must run first. The measuring helpers (Spawns, Turns, Until, Clones, Y) read those
 * statics and count clones by name between frames. Tests change Gamemanager.instance fields such
 * as bossLife to force damage and power-up.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Random = UnityEngine.Random;
using Type = System.Type;

/// <summary>
/// Bosses 1 to 5 in play (the countdown over): each stage laid out as its scripts look it up, the
/// events of the boss's Animator called by hand where its scripts wait for them.
/// </summary>
public class Boss1To5Tests : GameTest
{
    /// <summary>
    /// Stage and Child set these in each test and the helpers read them, so every helper that uses
    /// them must run after Stage in the same test.
    /// </summary>
    static GameObject enemy, anime, muzzle;

    /// <summary>
    /// Every test starts UnityEngine.Random from seed 7, so random choices such as Boss4's turns
    /// come out the same on each run.
    /// </summary>
    public Boss1To5Tests() { Random.generator = new System.Random(7); }

    /// <summary>
    /// What a boss stage holds for these scripts: the Gamemanager (player alive, boss_D_time 0.5),
    /// LifeCarge, "EffectObject" (Slow), "displayFlash" (flashColor on an Image), "Player_left", and
    /// the inactive "Enemy" at (6,0) with its hit box, damage effect, enemy_damage and EnemyPoweUP
    /// (or only the given damage script), "EnemyAnime" (sprite, Animator) and "Enemy_bullet"
    /// (ShotEffect) in front of it. The caller adds the boss's own scripts and activates it.
    /// </summary>
    static void Stage(int stage, Type damage = null)
    {
        // boss_D_time 0.5 matches the Host.Run(0.5f) waits that the hit tests use to get past one
        // damage window before the next hit counts.
        Layout.Make<Gamemanager>("Gamemanager", g => { g.stageCount = stage; g.playerLifePoint = 3; g.boss_D_time = 0.5f; });
        Layout.Make<LifeCarge>("LifeCarge");
        Layout.Make<Slow>("EffectObject");
        Layout.Make<flashColor>("displayFlash", f => f.gameObject.AddComponent<Image>());
        new GameObject("Player_left", typeof(BoxCollider)) { tag = "Player" }.transform.position = new Vector3(-4, 4, 0);
        // The boss is built inactive, and each BossN helper activates it only after all of its
        // scripts are added and filled.
        enemy = new GameObject("Enemy", typeof(BoxCollider), typeof(AudioSource));
        enemy.SetActive(false);
        enemy.transform.position = new Vector3(6, 0, 0);
        // With a damage type given, only that script is added and filled in place of enemy_damage
        // and EnemyPoweUP; EneDamageEffect is added in both cases.
        if (damage != null) Layout.Fill(enemy.AddComponent(damage));
        else
        {
            // Red and alpha 255 are what the hit test reads back as the sprite colour (1, 0, 0, 1)
            // after a hit.
            Add<enemy_damage>(enemy, d => { Layout.Set(d, "t", 0.3f); Layout.Set(d, "red", (byte)255); Layout.Set(d, "alpha", (byte)255); });
            Add<EnemyPoweUP>(enemy);
        }
        Add<EneDamageEffect>(enemy);
        anime = Child("EnemyAnime", typeof(SpriteRenderer), typeof(Animator));
        muzzle = Child("Enemy_bullet");
        // The muzzle sits 2.5 to the left of the boss, which puts it at (3.5, 0) while the boss is
        // at (6, 0).
        muzzle.transform.localPosition = new Vector3(-2.5f, 0, 0);
        Add<ShotEffect>(muzzle);
    }

    /// <summary>
    /// The setup callback runs before Layout.Fill, so the values it sets are already in place when
    /// Fill runs.
    /// </summary>
    static T Add<T>(GameObject go, System.Action<T> setup = null) where T : Component
    {
        T c = go.AddComponent<T>();
        setup?.Invoke(c);
        Layout.Fill(c);
        return c;
    }

    /// <summary>
    /// worldPositionStays is false, so the child keeps the local position it is given and moves
    /// with the boss.
    /// </summary>
    static GameObject Child(string name, params Type[] types)
    {
        var go = new GameObject(name, types);
        go.transform.SetParent(enemy.transform, false);
        return go;
    }

    /// <summary>A bullet prefab: a Rigidbody that no gravity pulls, and the given components.</summary>
    static GameObject Prefab(string name, string tag, params Type[] types)
    {
        // Rigidbody is put first in the component list and its gravity is turned off; Boss4 turns
        // it back on for its Rita bullet.
        GameObject p = Host.Prefab(name, types.Prepend(typeof(Rigidbody)).ToArray());
        p.GetComponent<Rigidbody>().useGravity = false;
        if (tag != null) p.tag = tag;
        return p;
    }

    static ParticleSystem Effect(string name) => Host.Prefab(name, typeof(ParticleSystem)).GetComponent<ParticleSystem>();

    /// <summary>
    /// Matches only name + "(Clone)", so the prefab's own object, which has no suffix, is never
    /// counted.
    /// </summary>
    static List<GameObject> Clones(string name) => Host.AllObjects().Where(g => g.name == name + "(Clone)").ToList();

    static float Y => enemy.transform.position.y;

    /// <summary>
    /// Fails once the frame count reaches seconds / 0.02, treating each frame as 0.02 s, so the
    /// default 15 s allows 750 frames. done is checked before each frame, so a condition that
    /// already holds runs no frame.
    /// </summary>
    static void Until(System.Func<bool> done, float seconds = 15f)
    {
        for (int i = 0; !done(); i++)
        {
            Assert.True(i < seconds / 0.02f, "timed out");
            Host.Frame();
        }
    }

    /// <summary>Runs the frames and gives the time of each new clone of the prefab.</summary>
    static List<float> Spawns(string name, int frames)
    {
        // Counts the net new clones of each frame and stamps them with Time.time after that frame,
        // so clones made in the same frame share one time. If more clones vanish than appear in a
        // frame, Enumerable.Repeat gets a negative count and throws.
        var times = new List<float>();
        for (int f = 0; f < frames; f++)
        {
            int n = Clones(name).Count;
            Host.Frame();
            times.AddRange(Enumerable.Repeat(Time.time, Clones(name).Count - n));
        }
        return times;
    }

    /// <summary>Runs the frames and counts the boss's turns; it stays well inside its limits (±3).</summary>
    static int Turns(int frames)
    {
        // A step is true when y rose and false otherwise, so a frame without movement counts like
        // a fall, and a turn is any change between neighbouring steps. For y 0, 0.02, 0.04, 0.02
        // the steps are up, up, down, which is one turn. At 0.02 per frame, 60 frames cover at
        // most 1.2, so the ±1.5 check holds away from the ±3 limits.
        var ys = new List<float> { Y };
        for (int f = 0; f < frames; f++) { Host.Frame(); ys.Add(Y); }
        Assert.All(ys, y => Assert.InRange(y, -1.5f, 1.5f));
        var steps = ys.Zip(ys.Skip(1), (a, b) => b > a).ToList();
        return steps.Zip(steps.Skip(1), (a, b) => a != b).Count(turn => turn);
    }

    /// <summary>A player bullet (tag "Bullet", Rigidbody, collider) strikes the target.</summary>
    static void Shoot(GameObject target)
    {
        // The bullet is placed on the target, kept for one frame, destroyed, and one more frame is
        // run, so each call is one hit by a bullet of its own.
        var bullet = new GameObject("P_bullet", typeof(Rigidbody), typeof(SphereCollider)) { tag = "Bullet" };
        bullet.GetComponent<Rigidbody>().useGravity = false;
        bullet.transform.position = target.transform.position;
        Host.Frame();
        Object.Destroy(bullet);
        Host.Frame();
    }

    static void Boss1()
    {
        Stage(1);
        // upPos 1 and downPos -1 are the limits the first test reads as the largest and smallest
        // y, with 0.03 of slack for a step past a limit.
        Add<enemy_move>(enemy, m => { m.speed = 0.02f; m.upPos = 1; m.downPos = -1; });
        GameObject bullet = Prefab("EnemyBullet", null, typeof(AudioSource));
        // enemyBulletTime 0.5 and enemyBulletTimeAsobi 0.1 give the test's windows: a first shot
        // near 0.5 s, and gaps of 0.5 ± 0.1 s, each widened by about one 0.02 s frame.
        Add<enemy_shot>(muzzle, s => { s.enemyBulletObject = bullet; s.enemyBulletTime = 0.5f; s.enemyBulletTimeAsobi = 0.1f; s.enemyBulletSpeed = 50; });
        enemy.SetActive(true);
    }

    [Fact]
    public void Boss1BouncesBetweenItsLimitsFiresOnItsBeatAndThreeAtOnceAfterPowerUp()
    {
        Boss1();
        var ys = new List<float>();
        var shots = new List<float>();
        // Spawns runs one frame at a time so that y can be sampled after every frame.
        for (int f = 0; f < 200; f++) { shots.AddRange(Spawns("EnemyBullet", 1)); ys.Add(Y); }
        Assert.InRange(ys.Max(), 0.99f, 1.03f);
        Assert.InRange(ys.Min(), -1.03f, -0.99f);
        Assert.InRange(shots[0], 0.49f, 0.53f);
        Assert.All(shots.Zip(shots.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 0.39f, 0.63f));
        // A speed of 50 must send every bullet to the left, the side the player is on.
        Assert.All(Clones("EnemyBullet"), b => Assert.True(b.GetComponent<Rigidbody>().velocity.x < 0));

        // Life 20 is below the stage 1 line (34 with one clear in the power-up test, so 30 with
        // none), so the next frame raises bossPowerUpFlag.
        Gamemanager.instance.bossLife = 20;
        Host.Frame();
        Assert.True(Gamemanager.instance.bossPowerUpFlag);
        // The bullet count is taken only after bossDamageFlag clears, so Skip(before) leaves out
        // the bullets fired before the power-up pause.
        Until(() => !Gamemanager.instance.bossDamageFlag);
        int before = Clones("EnemyBullet").Count;
        float y = Y;
        Host.Frame();
        // After power-up one frame moves the boss 0.04, twice the set speed of 0.02.
        Assert.Equal(0.04f, Mathf.Abs(Y - y), 3);
        // Sorted by height, so three[1] is the middle bullet, and both gaps must be 1 to three
        // places.
        List<float> three = Clones("EnemyBullet").Skip(before).Select(b => b.transform.position.y).OrderBy(v => v).ToList();
        Assert.Equal(3, three.Count);
        Assert.Equal(1f, three[1] - three[0], 3);
        Assert.Equal(1f, three[2] - three[1], 3);
    }

    [Fact]
    public void ABulletHitCostsLifeScoresFlashesAndOpensTheInvulnerabilityWindowAndLifeStopsAt0()
    {
        Boss1();
        Gamemanager gm = Gamemanager.instance;
        var sprite = anime.GetComponent<SpriteRenderer>();
        var audio = enemy.GetComponent<AudioSource>();
        Host.Frame();
        Shoot(enemy);
        // The hit takes life to 90 and the score to 100, and the red sprite, damageClip and a
        // single damageEffect clone mark it.
        Assert.Equal(90, gm.bossLife);
        Assert.Equal(100, gm.playerScore);
        Assert.Equal(new Color(1, 0, 0, 1), sprite.color);
        Assert.Equal("damageClip", audio.oneShots.Single().name);
        Assert.Single(Clones("damageEffect"));

        // A second hit inside the 0.5 s window leaves life and score as they were, and plays
        // NoDamageClip with a NoDamageParticle instead.
        Shoot(enemy);
        Assert.Equal(90, gm.bossLife);
        Assert.Equal(100, gm.playerScore);
        Assert.Equal("NoDamageClip", audio.oneShots.Last().name);
        Assert.Single(Clones("NoDamageParticle"));

        // Waiting out the window turns the sprite white again; then a bulletDamage of 150 against
        // 90 life must leave life at 0, not below.
        Host.Run(0.5f);
        Assert.Equal(Color.white, sprite.color);
        gm.bulletDamage = 150;
        Shoot(enemy);
        Host.Frame();
        Assert.Equal(0, gm.bossLife);
    }

    [Fact]
    public void PowerUpRunsOnceWhenLifeFallsBelowTheStageThresholdPlus4PerClear()
    {
        Boss1();
        // The face script gets time 0.1 and c1 red; only the presence of red and of the default
        // colour (0, 0, 0, 0) in the frames that follow is checked.
        var face = Add<enefaceChange>(enemy, f => { Layout.Set(f, "time", 0.1f); Layout.Set(f, "c1", new Color(1, 0, 0)); });
        Gamemanager gm = Gamemanager.instance;
        // With clearCount 1 the line is the stage threshold plus 4: life 34 must not trigger the
        // power-up and 33 must, so life must fall strictly below 34.
        gm.clearCount = 1;
        gm.bossLife = 34;
        Host.Run(0.5f);
        Assert.False(gm.bossPowerUpFlag);
        var faceImage = Layout.Get<SpriteRenderer>(face, "flashImage");
        Assert.Equal(default(Color), faceImage.color);

        gm.bossLife = 33;
        Host.Frame();
        Assert.True(gm.bossPowerUpFlag);
        Assert.True(gm.bossDamageFlag);
        // Within one frame of the power-up, time slows to 0.8 and the Image on displayFlash rises
        // above alpha 0.9.
        Assert.Equal(0.8f, Time.timeScale);
        Assert.True(Find("displayFlash").GetComponent<Image>().color.a > 0.9f);
        var colors = new List<Color>();
        // In 80 frames, 1.6 s at 0.02 s each, the face must show both colours and timeScale must
        // be back at 1.
        for (int f = 0; f < 80; f++) { Host.Frame(); colors.Add(faceImage.color); }
        Assert.Contains(new Color(1, 0, 0), colors);
        Assert.Contains(default(Color), colors);
        Assert.Equal(1f, Time.timeScale);
        // Another 1.5 s with timeScale at 1 and bossDamageFlag false shows that the power-up does
        // not start again while life stays at 33.
        Until(() => !gm.bossDamageFlag, 1.5f);
        Host.Run(1.5f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(gm.bossDamageFlag);
    }

    static void Boss2()
    {
        Stage(2);
        Add<enemy02_move>(enemy, m =>
        {
            m.speed = 0.02f; m.upPos = 1; m.downPos = -1;
            // layerMask 1 << 9 selects layer 9, which is the layer the first Boss2 test puts its
            // wall on.
            Layout.Set(m, "time", 0.2f); Layout.Set(m, "timePow", 0.2f); Layout.Set(m, "layerMask", (LayerMask)(1 << 9));
        });
        foreach (string e in new[] { "eff_charge_par", "eff_chaCir01_par", "eff_chaCir02_par" }) Child(e);
        GameObject apollo = Prefab("Apollo", null, typeof(SphereCollider), typeof(Apollo_bullet));
        var a = apollo.GetComponent<Apollo_bullet>();
        // Each image becomes a child of the prefab and is set into the Apollo_bullet field of the
        // same name.
        foreach (string i in new[] { "bulImage01", "bulImage02" })
        {
            var image = new GameObject(i);
            image.transform.SetParent(apollo.transform, false);
            Layout.Set(a, i, image);
        }
        // timeMin and timeMax are both 0.1, and xSpeed -0.02 is the x step per frame that the test
        // checks on a fired Apollo bullet.
        Layout.Set(a, "timeMin", 0.1f); Layout.Set(a, "timeMax", 0.1f); Layout.Set(a, "xSpeed", -0.02f); Layout.Set(a, "xSpeed02", -0.04f);
        GameObject normal = Prefab("EnemyBullet", null);
        Add<enemy02_shot>(muzzle, s =>
        {
            s.apolloBulletObject = apollo; s.enemyBulletObject = normal; s.enemy02_move = enemy;
            s.apolloBulletTime = 0.3f; s.apolloBulletTimePowerUp = 0.3f;
            Layout.Set(s, "bulCount", 1); Layout.Set(s, "bulCountPow", 1);
        });
        enemy.SetActive(true);
    }

    [Fact]
    public void Boss2StopsWhenItsRayIsClearChargesAndFiresFlickeringApolloBulletsThenANormalOne()
    {
        Boss2();
        // A tall wall at the origin on layer 9, the layer the move script's mask selects, keeps
        // the boss moving for a full second without firing any Apollo bullet.
        var wall = new GameObject("wall", typeof(BoxCollider)) { layer = 9 };
        wall.transform.localScale = new Vector3(1, 20, 1);
        Host.Run(1f);
        float y = Y;
        Host.Frame();
        Assert.NotEqual(y, Y);
        Assert.Empty(Clones("Apollo"));

        // Once the wall is gone the charge effect shows, the boss holds its y until the first
        // Apollo bullet appears, and by then the charge effect is off again.
        Object.Destroy(wall);
        GameObject charge = enemy.transform.Find("eff_charge_par").gameObject;
        Until(() => charge.activeSelf);
        y = Y;
        Until(() => Clones("Apollo").Count == 1);
        Assert.Equal(y, Y);
        Assert.False(charge.activeSelf);
        Transform apollo = Clones("Apollo")[0].transform;
        var xs = new List<float>();
        var shown = new List<bool>();
        for (int f = 0; f < 15; f++) { xs.Add(apollo.position.x); shown.Add(apollo.Find("bulImage01").gameObject.activeSelf); Host.Frame(); }
        // Each frame's x step must equal xSpeed -0.02 to four places, and bulImage01 must be seen
        // both shown and hidden within the 15 frames.
        Assert.All(xs.Zip(xs.Skip(1), (a, b) => b - a), dx => Assert.Equal(-0.02f, dx, 4));
        Assert.Contains(true, shown);
        Assert.Contains(false, shown);
        // With bulCount 1, two Apollo bullets are expected before the first normal bullet.
        Until(() => Clones("EnemyBullet").Count == 1);
        Assert.Equal(2, Clones("Apollo").Count);

        // After power-up the eff_chaCir02_par effect shows and two more Apollo bullets come before
        // the second normal bullet, four in all.
        Gamemanager.instance.bossLife = 20;
        Until(() => enemy.transform.Find("eff_chaCir02_par").gameObject.activeSelf);
        Until(() => Clones("EnemyBullet").Count == 2);
        Assert.Equal(4, Clones("Apollo").Count);
    }

    [Theory]
    [InlineData(typeof(enemy02_damage))]
    [InlineData(typeof(enemy03_damage))]
    public void Boss2And3DamageScriptsCountOneHitPerWindowFromALivingPlayerScoreInPlayAndStopAt0(Type damage)
    {
        // Only the given damage script is added and no power-up script; both script types run on
        // stage 2.
        Stage(2, damage);
        enemy.SetActive(true);
        Gamemanager gm = Gamemanager.instance;
        Host.Frame();
        // Two shots in a row, of which only the first counts inside one window: 90 life, 100 score
        // and one damageEffect.
        Shoot(enemy);
        Shoot(enemy);
        Assert.Equal(90, gm.bossLife);
        Assert.Equal(100, gm.playerScore);
        Assert.Single(Clones("damageEffect"));

        Host.Run(0.5f);
        // With gameState false a hit still costs life, taking it to 80, but adds no score.
        gm.gameState = false;
        Shoot(enemy);
        Assert.Equal(80, gm.bossLife);
        Assert.Equal(100, gm.playerScore);

        Host.Run(0.5f);
        // With playerLifePoint 0 the hit is ignored; then with 3 lives restored and bulletDamage
        // 150, life must stop at 0.
        gm.playerLifePoint = 0;
        Shoot(enemy);
        Assert.Equal(80, gm.bossLife);
        gm.playerLifePoint = 3;
        gm.bulletDamage = 150;
        Shoot(enemy);
        Assert.Equal(0, gm.bossLife);
    }

    static enemy03_shotFlag Boss3()
    {
        Stage(3);
        Add<enemy03_move>(enemy, m => { m.speed = 0.02f; m.upPos = 1; m.downPos = -1; Layout.Set(m, "time", 0.3f); Layout.Set(m, "timePow", 0.3f); });
        // enemy03_shotFlag sits on EnemyAnime and is returned so the test can send its animation
        // events by hand.
        var flag = Add<enemy03_shotFlag>(anime);
        GameObject bullet = Prefab("EnemyBullet", null);
        Add<enemy03_shot>(muzzle, s =>
        {
            s.enemyBulletObject = bullet; s.normalBulletSpeed = 50; s.normalBulletSpeedPowerUp = 50;
            // bulCount 3 and bulCountPow 5 are the fan sizes counted before and after power-up,
            // and bulTime 0.1 is the gap checked between bullets.
            Layout.Set(s, "shotPos", 0.3f); Layout.Set(s, "bulCount", 3); Layout.Set(s, "bulCountPow", 5);
            Layout.Set(s, "bulTime", 0.1f); Layout.Set(s, "bulTimePow", 0.1f);
        });
        enemy.SetActive(true);
        return flag;
    }

    [Fact]
    public void Boss3StopsToShootAndItsAnimationEventsFireAFanOneBulletAtATime()
    {
        enemy03_shotFlag flag = Boss3();
        var anim = anime.GetComponent<Animator>();
        // After the shot trigger the boss must hold still and fire nothing for 0.3 s, until the
        // BulletShot event is sent.
        Until(() => anim.triggers.Contains("shot"));
        float y = Y;
        Host.Run(0.3f);
        Assert.Equal(y, Y);
        Assert.Empty(Clones("EnemyBullet"));

        Host.Send(flag, "BulletShot");
        // The fan comes within 30 frames: three bullets 0.09 to 0.13 s apart, whose y velocities
        // round to -3, -2 and -1 in the order they were made.
        List<float> fan = Spawns("EnemyBullet", 30);
        Assert.Equal(3, fan.Count);
        Assert.All(fan.Zip(fan.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 0.09f, 0.13f));
        Assert.Equal(new[] { -3f, -2f, -1f }, Clones("EnemyBullet").Select(b => System.MathF.Round(b.GetComponent<Rigidbody>().velocity.y)));
        // BulletShotEnd must let the boss move again within 0.1 s.
        Host.Send(flag, "BulletShotEnd");
        Host.Run(0.1f);
        Assert.NotEqual(y, Y);

        // After power-up the shot bool is waited for, and BulletShot must give five bullets in 40
        // frames, each new one with a downward y velocity.
        Gamemanager.instance.bossLife = 20;
        Until(() => anim.GetBool("shot"));
        Host.Send(flag, "BulletShot");
        Assert.Equal(5, Spawns("EnemyBullet", 40).Count);
        Assert.All(Clones("EnemyBullet").Skip(3), b => Assert.True(b.GetComponent<Rigidbody>().velocity.y < 0));
    }

    /// <summary>
    /// Both Rita tests share these values: a time of 0.5 s, walls at x -9 and 9, and speeds and
    /// limits of 5. Only gRate differs: 3 for Boss4 and 0 for the pause test.
    /// </summary>
    static void Rita(Rita_bullet r, float gRate)
    {
        Layout.Set(r, "gRate", gRate); Layout.Set(r, "time", 0.5f); Layout.Set(r, "leftWall", -9f); Layout.Set(r, "rightWall", 9f);
        Layout.Set(r, "xSpeed", 5f); Layout.Set(r, "xSpeed02", 5f); Layout.Set(r, "limitSpeed", 5f); Layout.Set(r, "limitSpeed02", 5f);
    }

    static void Boss4()
    {
        Stage(4);
        Add<enemy04_move>(enemy, m =>
        {
            // The ±3 limits are never reached in the 60 frames that Turns watches, so any turn it
            // counts happens away from a limit.
            m.speed = 0.02f; m.upPos = 3; m.downPos = -3;
            Layout.Set(m, "time", 0.3f); Layout.Set(m, "rangeTime", 0.1f); Layout.Set(m, "timePow", 0.3f); Layout.Set(m, "shotTime", 1.5f);
        });
        // bullet_Col is the child collider expected to be disabled while the Rita bullet is out.
        Child("bullet_Col", typeof(SphereCollider));
        foreach (string e in new[] { "eff_charge_par", "eff_chaCir03_par", "eff_chaCir04_par" }) Child(e);
        Add<enemy04_shotFlag>(anime);
        GameObject rita = Prefab("Rita_bullet", "Rita_bullet", typeof(SphereCollider), typeof(Rita_bullet), typeof(Rita_Col));
        // Gravity is turned back on after Prefab turned it off; the test then checks that
        // Physics.gravity points toward the player while the bullet is out.
        rita.GetComponent<Rigidbody>().useGravity = true;
        Rita(rita.GetComponent<Rita_bullet>(), 3f);
        Layout.Set(rita.GetComponent<Rita_Col>(), "colEffect", Effect("RitaHit"));
        Add<enemy04_shot>(muzzle, s =>
        {
            s.enemyBulletObject = rita; s.enemy04_move = enemy;
            // normalBulletSpeedPowerUp 5 is raised to 500 by the powered-up volley test.
            s.apolloBulletTime = 0.3f; s.apolloBulletTimePowerUp = 0.3f; s.normalBulletSpeed = 50; s.normalBulletSpeedPowerUp = 5;
        });
        enemy.SetActive(true);
    }

    [Fact]
    public void Boss4TurnsAtRandomAndHoldsStillWhileItsChargedRitaBulletHomesOnThePlayer()
    {
        Boss4();
        var anim = anime.GetComponent<Animator>();
        // At least two turns are required within 60 frames.
        Assert.True(Turns(60) >= 2);
        GameObject charge = enemy.transform.Find("eff_charge_par").gameObject;
        Until(() => charge.activeSelf);
        float y = Y;
        Until(() => Clones("Rita_bullet").Count == 1);
        GameObject rita = Clones("Rita_bullet")[0];
        Assert.False(charge.activeSelf);
        Assert.True(anim.GetBool("shot"));

        // For 0.6 s the boss holds still with bullet_Col off. Physics.gravity must lie along the
        // line to Player_left with more than 2.9, close to gRate 3, and the bullet must be rising
        // toward the player at y 4.
        Host.Run(0.6f);
        Assert.Equal(y, Y);
        Assert.False(enemy.transform.Find("bullet_Col").GetComponent<SphereCollider>().enabled);
        Vector3 toPlayer = (Find("Player_left").transform.position - rita.transform.position).normalized;
        Assert.True(Vector3.Dot(Physics.gravity, toPlayer) > 2.9f);
        Assert.True(rita.GetComponent<Rigidbody>().velocity.y > 0);
        // A destroyed object compares equal to null, so this waits for the bullet to be removed;
        // exactly one hit effect must follow.
        Until(() => rita == null);
        Assert.Single(Clones("RitaHit"));
        Host.Run(0.1f);
        Assert.NotEqual(y, Y);
        Assert.False(anim.GetBool("shot"));

        // After power-up the first volley holds three Rita bullets.
        Gamemanager.instance.bossLife = 20;
        Until(() => Clones("Rita_bullet").Count > 0);
        Assert.Equal(3, Clones("Rita_bullet").Count);
    }

    [Fact]
    public void Boss4PoweredUpVolleyFansThreeWaysToTheLeftWhereverItStands()
    {
        Boss4();
        // A speed of 500, with the boss moved to x -1, checks that all three bullets still head
        // left with three different rounded y velocities.
        muzzle.GetComponent<enemy04_shot>().normalBulletSpeedPowerUp = 500;
        enemy.transform.position = new Vector3(-1, 0, 0);
        Gamemanager.instance.bossLife = 20;
        Until(() => Clones("Rita_bullet").Count > 0);
        List<Vector3> v = Clones("Rita_bullet").Select(b => b.GetComponent<Rigidbody>().velocity).ToList();
        Assert.All(v, d => Assert.True(d.x < 0));
        Assert.Equal(3, v.Select(d => System.MathF.Round(d.y)).Distinct().Count());
    }

    [Fact]
    public void RitaBulletsPauseTheirPullForTheirTimeAfterAPlayerBulletHit()
    {
        Stage(4);
        GameObject homing = Prefab("Rita_bullet", "Rita_bullet", typeof(SphereCollider), typeof(Rita_bullet));
        Rita(homing.GetComponent<Rita_bullet>(), 0f);
        GameObject falling = Prefab("Rita_bullet1", "Rita_bullet", typeof(SphereCollider), typeof(Rita_bullet1));
        var one = falling.GetComponent<Rita_bullet1>();
        Layout.Set(one, "localGravity", new Vector3(-2, 0, 0)); Layout.Set(one, "time", 0.5f); Layout.Set(one, "leftWall", -9f); Layout.Set(one, "rightWall", 9f);
        // Each clone is shot once; its velocity must hold for 0.3 s and must have changed by 0.6
        // s, on either side of its time of 0.5.
        var bodies = new[] { Object.Instantiate(homing, new Vector3(3, 0, 0), Quaternion.identity), Object.Instantiate(falling, new Vector3(3, -3, 0), Quaternion.identity) }
            .Select(b => b.GetComponent<Rigidbody>()).ToList();
        Host.Run(0.2f);
        foreach (Rigidbody body in bodies)
        {
            Shoot(body.gameObject);
            Vector3 v = body.velocity;
            Host.Run(0.3f);
            Assert.Equal(v, body.velocity);
            Host.Run(0.3f);
            Assert.NotEqual(v, body.velocity);
        }
    }

    static enemy05_shotFlag Boss5()
    {
        Stage(5);
        Add<enemy05_move>(enemy, m =>
        {
            m.speed = 0.02f; m.upPos = 3; m.downPos = -3;
            Layout.Set(m, "time", 0.3f); Layout.Set(m, "rangeTime", 0.1f); Layout.Set(m, "timePow", 0.3f); Layout.Set(m, "shotTime", 5f);
        });
        Layout.Make<Timer>("Timer");
        var flag = Add<enemy05_shotFlag>(anime);
        // A single prefab is used as both bomb objects of the shot script; its Chel_effe holds the
        // burst and flower effects counted after SmileBomb.
        GameObject bomb = Prefab("Chel_bullet", "Chel_bullet", typeof(AudioSource), typeof(Chel_bullet), typeof(Chel_effe));
        var c = bomb.GetComponent<Chel_bullet>();
        // speed 3 and stopTime 1 give what the test checks: the bomb moves left, and 1.1 s later
        // it has stopped, played the stop clip and made one ChelArea effect.
        Layout.Set(c, "speed", 3f); Layout.Set(c, "stopTime", 1f); Layout.Set(c, "rot", 90f); Layout.Set(c, "areaEffect", Effect("ChelArea"));
        Layout.Set(c, "audioSurce", bomb.GetComponent<AudioSource>()); Layout.Set(c, "stopClip", AudioClip.Create("stop", 1f));
        Layout.Set(bomb.GetComponent<Chel_effe>(), "colEffect", Effect("ChelBurst"));
        Layout.Set(bomb.GetComponent<Chel_effe>(), "flowerEffect", Effect("ChelFlower"));
        Add<enemy05_shot>(muzzle, s =>
        {
            Layout.Set(s, "enemyBulletObject", bomb); Layout.Set(s, "enemyBulletObject2nd", bomb);
            Layout.Set(s, "enemyBulletTime", 1f); Layout.Set(s, "bombTime", 0.5f);
        });
        enemy.SetActive(true);
        return flag;
    }

    [Fact]
    public void Boss5HoldsStillWhileItsBombDriftsAndStopsAndAfterTheTimerSmileBombBurstsIt()
    {
        enemy05_shotFlag flag = Boss5();
        var anim = anime.GetComponent<Animator>();
        // At 0.02 per frame, 48 frames stay within 0.96 of the start, inside the ±1.5 that Turns
        // checks.
        Assert.True(Turns(48) >= 2);
        Until(() => Clones("Chel_bullet").Count == 1);
        Transform bomb = Clones("Chel_bullet")[0].transform;
        float y = Y, x = bomb.position.x;
        Host.Frame();
        Assert.True(bomb.position.x < x);
        Host.Run(1.1f);
        Vector3 stopped = bomb.position;
        Assert.Equal("stop", bomb.GetComponent<AudioSource>().oneShots.Single().name);
        Assert.Single(Clones("ChelArea"));
        Host.Run(1f);
        Assert.Equal(stopped, bomb.position);
        Assert.Equal(y, Y);

        Until(() => anim.GetBool("bomb"));
        // The bomb bool, together with attack, is expected between 11.4 and 11.7 s of game time.
        Assert.InRange(Time.time, 11.4f, 11.7f);
        Assert.True(anim.GetBool("attack"));
        // Sound and SmileBomb must burst the bomb into one ChelBurst and one ChelFlower, clear the
        // bomb bool and leave three one-shots on the muzzle's AudioSource; the boss then stays put
        // until MoveStart.
        Host.Send(flag, "Sound");
        Host.Send(flag, "SmileBomb");
        Host.Run(0.1f);
        Assert.Empty(Clones("Chel_bullet"));
        Assert.Single(Clones("ChelBurst"));
        Assert.Single(Clones("ChelFlower"));
        Assert.False(anim.GetBool("bomb"));
        Assert.Equal(3, muzzle.GetComponentInChildren<AudioSource>().oneShots.Count);
        Host.Run(0.5f);
        Assert.Equal(y, Y);
        Host.Send(flag, "MoveStart");
        Host.Run(0.1f);
        Assert.NotEqual(y, Y);
    }

    [Fact]
    public void Boss5ParksForEachBombAfterAnIntervalThatStaysWithinItsRangeOfTheSetting()
    {
        enemy05_shotFlag flag = Boss5();
        var move = enemy.GetComponent<enemy05_move>();
        // shotTime 0.5 and rangeTime 0.4 give 0.1 to 0.9 s between parks; the asserted 0.08 to
        // 0.96 adds about a frame below and three above.
        Layout.Set(move, "shotTime", 0.5f); Layout.Set(move, "rangeTime", 0.4f);
        Layout.Set(muzzle.GetComponent<enemy05_shot>(), "enemyBulletTime", 1000f);
        for (int n = 0; n < 30; n++)
        {
            float start = Time.time;
            Until(() => move.shotReadyFlag);
            Assert.InRange(Time.time - start, 0.08f, 0.96f);
            // In each round an object tagged Chel_bullet exists for one frame and is destroyed
            // before MoveStart is sent, and then the next interval is timed.
            var bomb = new GameObject("bomb") { tag = "Chel_bullet" };
            Host.Frame();
            Object.Destroy(bomb);
            Host.Frame();
            Host.Send(flag, "MoveStart");
        }
    }
}

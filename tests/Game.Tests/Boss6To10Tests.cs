/*
 * Drives bosses 6 to 10 through frames, player bullets placed on their colliders, particle
 * collisions and Animator events sent with Host.Send, and checks warps, shared life, field
 * effects, candy patterns, blade attacks and burst fire. Stage builds what every stage holds on
 * top of TitleScene.Common and sets Gamemanager.instance for the stage. Each BossN helper then
 * builds that boss with Layout.Make and adds further scripts inside the setup callbacks through
 * Add. Tests read results back through Find, Get, Count and Layout.Get, and force power-up by
 * lowering bossLife or setting bossPowerUpFlag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.U2D.Animation;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>Bosses 6 to 10 laid out as their stages hold them, driven by frames, hits and the Animator's events.</summary>
public class Boss6To10Tests : GameTest
{
    static Gamemanager GM => Gamemanager.instance;

    /// <summary>What every boss stage holds: the Gamemanager in play, displayFlash, EffectObject and the player.</summary>
    static void Stage(int stage)
    {
        TitleScene.Common();
        // bossLife is taken from maxBossLife[stage], so that array must have an entry at every
        // stage index used here, up to 10.
        GM.stageCount = stage; GM.bossLife = GM.maxBossLife[stage]; GM.playerLifePoint = 3; GM.boss_D_time = 0.5f;
        Layout.Make<flashColor>("displayFlash", f => f.gameObject.AddComponent<Image>());
        var slow = Layout.Make<Slow>("EffectObject");
        Layout.Make<PlayerAnim>("PlayerAnim", p => p.gameObject.AddComponent<Animator>());
        // Player_left stands at (-6, 0); the Boss 9 tests move it to change the attack that
        // follows.
        var left = Layout.Make<DamageEffect>("Player_left", d => d.transform.position = new Vector3(-6, 0, 0));
        Layout.Make<player_damage>("PlayerBody", p =>
        {
            p.tag = "Player";
            p.gameObject.AddComponent<AudioSource>();
            p.gameObject.AddComponent<BoxCollider>();
            p.gameObject.AddComponent<Rigidbody>().useGravity = false;
            p.slowEffect = slow;
            p.damageCameraShake = new GameObject("Main Camera").AddComponent<Shake>();
        }, left.transform);
    }

    /// <summary>Another script of the same object, added while it is still inactive (inside a Layout.Make setup).</summary>
    static T Add<T>(GameObject go, Action<T> setup = null) where T : Component
    {
        var c = go.AddComponent<T>();
        setup?.Invoke(c);
        Layout.Fill(c);
        return c;
    }

    /// <summary>
    /// A player bullet tagged Bullet with gravity off. vx gives it a speed to the right for the
    /// tests that read how a knock or a field changes it, for example 10 halved to 5 by the shotgun
    /// particles.
    /// </summary>
    static Rigidbody Bullet(Vector3 at, float vx = 0)
    {
        var b = new GameObject("Bullet", typeof(SphereCollider)) { tag = "Bullet" };
        b.transform.position = at;
        var rb = b.AddComponent<Rigidbody>();
        rb.useGravity = false;
        rb.velocity = new Vector3(vx, 0, 0);
        return rb;
    }

    /// <summary>
    /// Counts by exact name, so clones have to be asked for as name + "(Clone)".
    /// </summary>
    static int Count(string name) => Host.AllObjects().Count(o => o.name == name);
    static T Get<T>(string name) => Find(name).GetComponent<T>();
    /// <summary>
    /// Sets each named field in order through Layout.Set.
    /// </summary>
    static void Set(object target, params (string field, object value)[] values) { foreach (var (f, v) in values) Layout.Set(target, f, v); }

    // --- Boss 6 ---
    static enemy06_move Boss6()
    {
        Stage(6);
        Layout.Make<Enemy06_shotFlag>("EnemyAnime", a => { a.gameObject.AddComponent<SpriteRenderer>(); a.gameObject.AddComponent<Animator>(); });
        // The shotgun particle prefab; gRate 0.5 on its collision script is what halves a bullet's
        // speed of 10 to 5 in the first test.
        var par = Host.Prefab("mashBulletPar", typeof(ParticleSystem), typeof(MashParticleCollision));
        Layout.Set(par.GetComponent<MashParticleCollision>(), "gRate", 0.5f);
        // Enemy_bullet at (5, 3) carries the trigger capsule that the tests hit to make the boss
        // warp; the full-round test expects it to be disabled after the fourth warp.
        Layout.Make<transCollider>("Enemy_bullet", b =>
        {
            b.transform.position = new Vector3(5, 3, 0);
            b.gameObject.AddComponent<CapsuleCollider>().isTrigger = true;
            Add<ShotEffect>(b.gameObject);
            Add<enemy06_shot>(b.gameObject, s => Layout.Set(s, "mashBulletPar", par.GetComponent<ParticleSystem>()));
        });
        var boss = Layout.Make<enemy06_move>("Enemy", m =>
        {
            m.tag = "Enemy";
            m.transform.position = new Vector3(5, 0, 0);
            // maxN 8 matches the nine markers made below, numbered 0 to 8.
            m.maxN = 8;
            Set(m, ("time", 0.1f), ("wTime", 1f));
            m.gameObject.AddComponent<BoxCollider>();
            m.gameObject.AddComponent<AudioSource>();
            Add<EneDamageEffect>(m.gameObject);
            // damageTime 1 is the time the full-round test waits before the trigger is enabled
            // again.
            Add<enemy06_damage>(m.gameObject, d => Layout.Set(d, "damageTime", 1f));
            Add<Enemy06PoweUP>(m.gameObject);
        });
        // Marker i sits at (1 + i % 3, i - 4), so Kun_1 is at (2, -3), Kun_3 at (1, -1), Kun_4 at
        // (2, 0) and Kun_7 at (2, 3); all sprites start hidden.
        for (int i = 0; i <= 8; i++)
            Layout.Make<Mashmallow>("Mashmallow_Kun_" + i, k =>
            {
                k.transform.position = new Vector3(1 + i % 3, i - 4, 0);
                k.gameObject.AddComponent<SpriteRenderer>().enabled = false;
            });
        GM.CountDownFlag = true;
        return boss;
    }

    [Fact]
    public void Boss6HitWarpsToTheShownMarkerAndItsShotgunParticlesHurtAndSlow()
    {
        var boss = Boss6();
        Host.Frame();
        // A bullet on the trigger at (5, 3) must warp the boss to Kun_1 and leave nMash at 3, with
        // Kun_3's sprite shown, Kun_1's hidden and the boss sprite fully opaque after 0.4 s.
        Bullet(new Vector3(5, 3, 0));
        Host.Run(0.4f);

        Assert.Equal(Find("Mashmallow_Kun_1").transform.position, boss.transform.position);
        Assert.Equal(3, boss.nMash);
        Assert.Equal(1f, Get<SpriteRenderer>("EnemyAnime").color.a, 3);
        Assert.True(Get<SpriteRenderer>("Mashmallow_Kun_3").enabled);
        Assert.False(Get<SpriteRenderer>("Mashmallow_Kun_1").enabled);

        // The ShotFlag event must start a playing clone of the shotgun at the trigger's position.
        Host.Send(Get<Enemy06_shotFlag>("EnemyAnime"), "ShotFlag");
        Host.Frame();
        var shotgun = Find("mashBulletPar(Clone)");
        Assert.True(shotgun.GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(new Vector3(5, 3, 0), shotgun.transform.position);

        var hit = shotgun.GetComponent<MashParticleCollision>();
        var bullet = Bullet(new Vector3(0, 5, 0), 10);
        // Collisions with the player body, the boss and a bullet: the player drops to 2 lives, the
        // boss to 90 life, and the bullet's 10 becomes 5 under gRate 0.5.
        Host.Send(hit, "OnParticleCollision", Find("PlayerBody"));
        Host.Send(hit, "OnParticleCollision", boss.gameObject);
        Host.Send(hit, "OnParticleCollision", bullet.gameObject);
        Assert.Equal(2, GM.playerLifePoint);
        Assert.Equal(90, GM.bossLife);
        Assert.Equal(5f, bullet.velocity.x, 3);
    }

    [Fact]
    public void Boss6FullRoundOfWarpsStunsIt()
    {
        var boss = Boss6();
        var trigger = Get<CapsuleCollider>("Enemy_bullet");
        Host.Frame();
        // Four hits 0.3 s apart must take nMash to 0 and leave the boss on Kun_7 with the trigger
        // off and the shot trigger set; 1 s later the trigger is back on and state is set.
        for (int k = 0; k < 4; k++)
        {
            var b = Bullet(new Vector3(5, 3, 0));
            Host.Run(0.3f);
            Object.Destroy(b.gameObject);
        }
        Assert.Equal(0, boss.nMash);
        Assert.Equal(Find("Mashmallow_Kun_7").transform.position, boss.transform.position);
        Assert.False(trigger.enabled);
        Assert.Contains("shot", Get<Animator>("EnemyAnime").triggers);

        Host.Run(1f);
        Assert.True(trigger.enabled);
        Assert.Contains("state", Get<Animator>("EnemyAnime").triggers);
    }

    [Fact]
    public void Boss6PowerUpBlocksHitsForTwoSecondsThenWarpsEveryWTime()
    {
        var boss = Boss6();
        Host.Frame();
        // Life 29 raises the power-up, and a hit within the next 0.2 s leaves life at 29.
        GM.bossLife = 29;
        Host.Frame();
        Assert.True(GM.bossPowerUpFlag);
        Bullet(boss.transform.position);
        Host.Run(0.2f);
        Assert.Equal(29, GM.bossLife);

        // 3.5 s later the boss stands on Kun_1 with nMash 4, and 1.3 s after that on Kun_4 with
        // nMash 7.
        Host.Run(3.5f);
        Assert.Equal(Find("Mashmallow_Kun_1").transform.position, boss.transform.position);
        Assert.Equal(4, boss.nMash);
        Host.Run(1.3f);
        Assert.Equal(Find("Mashmallow_Kun_4").transform.position, boss.transform.position);
        Assert.Equal(7, boss.nMash);
    }

    // --- Boss 7 ---
    static GameObject Text(string name) => new GameObject(name, typeof(TextMeshProUGUI));

    static void Boss7()
    {
        Stage(7);
        // The Enemy object holds only the damage effect and power-up scripts; each half gets its
        // own damage script, and both point at this effect.
        var effect = Layout.Make<EneDamageEffect>("Enemy", e => Add<Enemy07PoweUP>(e.gameObject));
        foreach (string half in new[] { "EnemyAnime", "EnemyAnime2" })
            Layout.Make<enemy07_move>(half, m =>
            {
                GameObject go = m.gameObject;
                // EnemyAnime, the R half, stands at x 3 and EnemyAnime2, the L half, at x 6; both
                // move at 0.05 between ±3 and use a ray of distance 5 against layer 8.
                m.transform.position = new Vector3(half == "EnemyAnime" ? 3 : 6, 0, 0);
                go.AddComponent<Animator>(); go.AddComponent<SpriteRenderer>(); go.AddComponent<BoxCollider>(); go.AddComponent<AudioSource>();
                Set(m, ("speed", 0.05f), ("upPos", 3f), ("downPos", -3f), ("time", 1f));
                Set(m, ("distance", 5f), ("upSpeed", 2f), ("layerMask", (LayerMask)(1 << 8)));
                if (half == "EnemyAnime") Add<enemy07R_damage>(go, d => { d.damageEffeScr = effect; Layout.Set(d, "enemyAnime", go); });
                else Add<enemy07L_damage>(go, d => { d.damageEffeScr = effect; Layout.Set(d, "enemyAnime", go); });
            });
        // Each life bar is given its own half's damage script, so a hit on one half moves only
        // that half's bar.
        Layout.Make<LifeBar07R>("LifeBar07R", l => Layout.Set(l, "enemy07R_damage", Get<enemy07R_damage>("EnemyAnime")));
        Layout.Make<LifeBar07L>("LifeBar07L", l => Layout.Set(l, "enemy07L_damage", Get<enemy07L_damage>("EnemyAnime2")));
        Layout.Make<NameChange07>("NameChange07", n => Set(n, ("nameObj", Text("name")), ("kanaObj", Text("kana"))));
    }

    /// <summary>
    /// Reads the lifebar Image of the first MonoBehaviour on the bar's object.
    /// </summary>
    static float Fill(string bar) => Layout.Get<Image>(Find(bar).GetComponent<MonoBehaviour>(), "lifebar").fillAmount;

    [Fact]
    public void Boss7HalvesShareTheLifeAndEitherFallingPowersUpTheShotAnimation()
    {
        Boss7();
        Host.Frame();
        var r = Get<enemy07R_damage>("EnemyAnime");
        var l = Get<enemy07L_damage>("EnemyAnime2");
        // Each half starts at localLife 50. One hit of 10 leaves 40 and takes bossLife to 90, and
        // R's bar fills 40 / 50 = 0.8 while L's stays full.
        Assert.Equal(50, r.localLife);
        // The name text may list the two halves in either order.
        Assert.Contains(Get<TextMeshProUGUI>("name").text, new[] { "Rylica <size=68>and</size> Lucino", "Lucino <size=68>and</size> Rylica" });

        var b = Bullet(r.transform.position);
        Host.Frame(); Host.Frame();
        Object.Destroy(b.gameObject);
        Assert.Equal(40, r.localLife);
        Assert.Equal(90, GM.bossLife);
        Assert.Equal(0.8f, Fill("LifeBar07R"), 3);
        Assert.Equal(1f, Fill("LifeBar07L"), 3);

        // bulletDamage 40 takes R from 40 to 0, which must raise the power-up, set the powerUp
        // bool and hide R's sprite.
        GM.bulletDamage = 40;
        Bullet(r.transform.position);
        Host.Run(0.1f);
        Assert.Equal(0, r.localLife);
        Assert.True(GM.bossPowerUpFlag);
        Assert.True(Get<Animator>("EnemyAnime").GetBool("powerUp"));
        Assert.False(r.GetComponent<SpriteRenderer>().enabled);

        var move = l.GetComponent<enemy07_move>();
        var anim = l.GetComponent<Animator>();
        // With R down, L's shot is driven by its events. After ShotAnimationEnd and 1.5 s the shot
        // bool is on; after Start and Shot neither half takes damage, L holds its y and effeL
        // shows. A second ShotAnimationEnd clears the bool and the flags, and L moves again.
        Host.Send(move, "ShotAnimationEnd");
        Host.Run(1.5f);
        Assert.True(anim.GetBool("shot"));
        Host.Send(move, "ShotAnimationStart");
        Host.Send(move, "Shot");
        float y = l.transform.position.y;
        Host.Frame();
        Assert.True(l.noDamaFlag && r.noDamaFlag);
        Assert.Equal(y, l.transform.position.y);
        Assert.True(Layout.Get<GameObject>(move, "effeL").activeSelf);
        Host.Send(move, "ShotAnimationEnd");
        Host.Frame();
        Assert.False(anim.GetBool("shot"));
        Assert.False(l.noDamaFlag || GM.bossDamageFlag);
        Assert.NotEqual(y, l.transform.position.y);
    }

    [Fact]
    public void Boss7HalfsBarShowsOnAHitAndFadesOutKeepingEachImagesColour()
    {
        Boss7();
        Host.Frame();
        foreach (var (bar, half) in new[] { ("LifeBar07R", "EnemyAnime"), ("LifeBar07L", "EnemyAnime2") })
        {
            var script = Find(bar).GetComponent<MonoBehaviour>();
            Image shadow = Layout.Get<Image>(script, "lifebarShadow");
            // The shadow is made blue so the check shows that only alpha fades and the colour
            // stays.
            shadow.color = new Color(0, 0, 1);
            var b = Bullet(Find(half).transform.position);
            Host.Frame(); Host.Frame();
            Object.Destroy(b.gameObject);
            Host.Run(1f); // half of the bar's 2 s fade
            Assert.Equal(0.5f, Layout.Get<Image>(script, "lifebar").color.a, 1);
            Assert.Equal((0f, 0f, 1f, 0.5f), (shadow.color.r, shadow.color.g, shadow.color.b, MathF.Round(shadow.color.a, 1)));
        }
    }

    [Fact]
    public void Boss7RaySpeedsItUpWaterSlowsOrPushesBulletsAndCottonCandyScrolls()
    {
        Boss7();
        // The wall on layer 8 at x 0 is 3 from R at x 3, inside distance 5, and 6 from L. R's step
        // is expected to be 0.05 × upSpeed 2 = 0.1 per frame, while L keeps 0.05.
        var wall = new GameObject("wall", typeof(BoxCollider)) { layer = 8 };
        wall.transform.localScale = new Vector3(1, 20, 1);
        Host.Frame();
        float yr = Find("EnemyAnime").transform.position.y, yl = Find("EnemyAnime2").transform.position.y;
        Host.Frame();
        Assert.Equal(0.1f, Find("EnemyAnime").transform.position.y - yr, 3);
        Assert.Equal(0.05f, Find("EnemyAnime2").transform.position.y - yl, 3);

        // The water prefab is a trigger sphere with a mizu sprite child, a downSpeed of 0.5 and a
        // force of (-10, 0, 0).
        var water = Host.Prefab("water", typeof(SphereCollider), typeof(water));
        water.GetComponent<SphereCollider>().isTrigger = true;
        var mizu = new GameObject("mizu", typeof(SpriteRenderer));
        mizu.transform.SetParent(water.transform, false);
        Set(water.GetComponent<water>(), ("mizu", mizu), ("Obj", water), ("downSpeed", 0.5f), ("force", new Vector3(-10, 0, 0)));
        // waterField places one water clone (n 1), expected between x -1 and 4, before the test
        // moves it to (-3, 6).
        Layout.Make<waterField>("waterField", f => { f.waterObj = water; Set(f, ("n", 1), ("min", 1f), ("max", 1f)); });
        Object.Destroy(wall);
        Transform zone = Find("water(Clone)").transform;
        Assert.InRange(zone.position.x, -1f, 4f);
        zone.position = new Vector3(-3, 6, 0);
        // A bullet at speed 10 in the water must slow to between 0 and 3 within 0.06 s.
        var b = Bullet(zone.position, 10);
        Host.Run(0.06f);
        Assert.InRange(b.velocity.x, 0, 3);
        Object.Destroy(b.gameObject);

        // After R's Shot event, and with L's sprite hidden, a new bullet there must keep between 9
        // and 9.9 over the same time.
        Host.Send(Get<enemy07_move>("EnemyAnime"), "Shot");
        Get<SpriteRenderer>("EnemyAnime2").enabled = false;
        b = Bullet(zone.position, 10);
        Host.Run(0.06f);
        Assert.InRange(b.velocity.x, 9, 9.9f);

        // wataAme starts at x -9 with position 0.5 and is expected at x 14.5 0.1 s later; after
        // power-up, one frame from x 0 must leave it at -1.
        var ame = Layout.Make<wataAme>("wataAme", a => { a.transform.position = new Vector3(-9, 2, 0); Layout.Set(a, "position", 0.5f); });
        Host.Run(0.1f);
        Assert.Equal(14.5f, ame.transform.position.x, 3);
        GM.bossPowerUpFlag = true;
        Host.Run(1.3f);
        ame.transform.position = new Vector3(0, 2, 0);
        Host.Frame();
        Assert.Equal(-1f, ame.transform.position.x, 3);
    }

    // --- Boss 8 ---
    static enemy08_shot Boss8()
    {
        Stage(8);
        // Thirteen candies, monaBullet (1) to (13), sit at (i % 4, 2 + i % 3), except (11) at (3,
        // 0), the only one on Player_left's row at y 0 and so the one expected to hit the player.
        for (int i = 1; i < 14; i++)
            new GameObject("monaBullet (" + i + ")", typeof(BoxCollider)) { tag = "Mona_bullet" }.transform.position = new Vector3(i % 4, i == 11 ? 0 : 2 + i % 3, 0);
        Layout.Make<enemy08_move>("Enemy", m =>
        {
            m.transform.position = new Vector3(5, 0, 0);
            m.speed = 0.1f; m.upPos = 4; m.downPos = -4;
            Set(m, ("time", 0.1f), ("stopMar", 0.06f));
        });
        var shot = Layout.Make<enemy08_shot>("Enemy_bullet", s =>
        {
            // delayTime 1 matches the one second measured between the displayed patterns.
            Set(s, ("waitTime", 0.5f), ("attackTime", 4f), ("delayTime", 1f));
            Add<partcleSet>(s.gameObject, p => Layout.Set(p, "stopTime", 0.3f));
            Add<vanishCandy>(s.gameObject, v => Layout.Set(v, "enemy08ShotScr", s));
        });
        for (int i = 1; i < 14; i++)
        {
            var candy = Find("monaBullet (" + i + ")").AddComponent<monaBullet>();
            Set(candy, ("speed", 0.5f), ("leftPos", -8f));
        }
        Layout.Make<SpriteChange>("EnemyAnime", s => s.gameObject.AddComponent<Animator>());
        Layout.Make<monaBulPaticle>("monaParticle", p =>
        {
            Layout.Set(p, "stopTime", 0.3f);
            // Fourteen effect children, numbered 0 to 13, are expected to be shown all together at
            // some frame and child 13 to be hidden at the end.
            for (int i = 0; i < 14; i++) new GameObject("eff_mona_par (" + i + ")").transform.SetParent(p.transform, false);
        });
        // The vanish zone at (0, 7) holds the player's left bullet from the start, and that bullet
        // is expected to be gone by the time the second pattern shows.
        var zone = new GameObject("vanishZone", typeof(BoxCollider)) { tag = "vanish" };
        zone.GetComponent<BoxCollider>().isTrigger = true;
        zone.transform.position = new Vector3(0, 7, 0);
        Layout.Make<P_left_bullet>("Player_left_bullet", p =>
        {
            p.tag = "Bullet";
            p.transform.position = zone.transform.position;
            p.gameObject.AddComponent<SphereCollider>();
            p.gameObject.AddComponent<Rigidbody>().useGravity = false;
            p.gameObject.AddComponent<AudioSource>();
            Layout.Set(p, "bulletColScr", Add<Bullet_Col>(p.gameObject));
        });
        return shot;
    }

    [Fact]
    public void Boss8ParksLaysOutThreeCandyPatternsASecondApartThenFiresThem()
    {
        // Seed 6 fixes this test's random patterns and stopping row.
        UnityEngine.Random.generator = new System.Random(6);
        var shot = Boss8();
        var move = Get<enemy08_move>("Enemy");
        var resolver = Layout.Get<SpriteResolver>(Get<SpriteChange>("EnemyAnime"), "spriteResolver");
        Transform particles = Find("monaParticle").transform;
        var labels = new List<(string label, float time)>();
        bool particlesShown = false;
        for (int f = 0; f < 600 && !shot.attackFlag; f++)
        {
            Host.Frame();
            string label = resolver.GetLabel();
            // A label is recorded only when it differs from the last one, together with the time
            // it first appeared.
            if (label != null && (labels.Count == 0 || labels[^1].label != label)) labels.Add((label, Time.time));
            particlesShown |= Enumerable.Range(0, particles.childCount).All(i => particles.GetChild(i).gameObject.activeSelf);
            if (labels.Count == 2) Assert.True(Find("Player_left_bullet") == null);
        }

        Assert.True(move.stopFlag);
        // The stopping height depends on the row: 3.5 at the top, -0.5 in the middle and -3.5 at
        // the bottom, each within stopMar 0.06.
        float stop = move.topMove ? 3.5f : move.midMove ? -0.5f : -3.5f;
        Assert.InRange(move.transform.position.y, stop - 0.06f, stop + 0.06f);
        // Four labels are expected: three different patterns among Patern01 to Patern05, one
        // second apart, and then Patern06 by the time attackFlag is set.
        Assert.Equal(4, labels.Count);
        Assert.Equal("Patern06", labels[3].label);
        Assert.Equal(3, labels.Take(3).Select(l => l.label).Distinct().Count());
        Assert.All(labels.Take(3), l => Assert.Matches("^Patern0[1-5]$", l.label));
        Assert.Equal(1f, labels[1].time - labels[0].time, 1);
        Assert.Equal(1f, labels[2].time - labels[1].time, 1);
        Assert.True(particlesShown);
        Assert.False(particles.GetChild(13).gameObject.activeSelf);
        var candy = Find("monaBullet (11)").transform;
        float x = candy.position.x;

        // The candies must then move left; within 1 s candy (11) has hit the player, costing one
        // life, and both flags have been cleared.
        Host.Frame();
        Assert.True(candy.position.x < x);
        Host.Run(1f);
        Assert.Equal(2, GM.playerLifePoint);
        Assert.True(Find("monaBullet (11)") == null);
        Assert.False(shot.attackFlag || move.stopFlag);
    }

    // --- Boss 9 ---
    static enemy09_move Boss9()
    {
        Stage(9);
        Layout.Make<sabAnimFlag>("EnemyAnime", a => { a.gameObject.AddComponent<Animator>(); a.gameObject.AddComponent<SpriteRenderer>(); });
        var boss = Layout.Make<enemy09_move>("Enemy", m =>
        {
            m.tag = "Enemy";
            m.transform.position = new Vector3(5, 0, 0);
            m.speed = 0.01f; m.upPos = 3; m.downPos = -3;
            // With speedPow {1, 2, 3, 4}, the speed test reads steps of 0.02, 0.04, 0.06 and 0.08
            // as life falls, in those same ratios.
            Set(m, ("time", 0.5f), ("speedPow", new[] { 1f, 2f, 3f, 4f }), ("thrustSpeed", 1f));
            Set(m, ("forwardAttack", 1f), ("nearAttack", 2f), ("midAttack", 2.5f), ("farAttack", 3f));
            Layout.Set(m, "ThrustAttackTime", 0.1f);
            m.gameObject.AddComponent<BoxCollider>(); m.gameObject.AddComponent<AudioSource>();
            Add<EneDamageEffect>(m.gameObject); Add<enemy09_damage>(m.gameObject); Add<Enemy09PoweUP>(m.gameObject);
        });
        // The blade prefab is tagged sabBullet and has speed 10 and backSpeed 20.
        var blade = Host.Prefab("sabBullet", typeof(BoxCollider), typeof(Rigidbody), typeof(sabBullet));
        blade.tag = "sabBullet";
        blade.GetComponent<Rigidbody>().useGravity = false;
        Set(blade.GetComponent<sabBullet>(), ("speed", 10f), ("backSpeed", 20f));
        Layout.Make<enemy09_shot>("Enemy_bullet", s =>
        {
            // Enemy_bullet at (3.5, 0) holds a trigger capsule; a bullet placed there is expected
            // to be knocked back, while one at (5, 0) hits the boss.
            s.transform.position = new Vector3(3.5f, 0, 0);
            s.gameObject.AddComponent<CapsuleCollider>().isTrigger = true;
            Add<ShotEffect>(s.gameObject);
            Layout.Set(s, "sabBullet", blade);
            s.enemyBulletObject1 = s.enemyBulletObject2 = Host.Prefab("sabBullet2", typeof(Rigidbody), typeof(AudioSource));
            s.enemyBulletSpeed = 100;
            Set(s, ("boundVelo", 30f), ("boundAngle", 1f), ("verTime", 0.2f));
            // bulCount 4 is the vertical fan that shows up as four different y velocities.
            Set(s, ("bulCount", 4), ("bulTime", 0.1f), ("shotAngle", 2));
            Set(s, ("forwarA", 1), ("nearA", 2), ("midA", 3), ("farA", 3), ("superfarA", 3));
        });
        Layout.Make<sabrinaDirection>("sabrinaDirection", d =>
        {
            Set(d, ("sabAnimFlagScr", Get<sabAnimFlag>("EnemyAnime")), ("damageScr", boss.GetComponent<enemy09_damage>()), ("enemyObj", boss.gameObject));
        });
        return boss;
    }

    [Fact]
    public void Boss9BeforePowerUpKnocksBulletsAwayShowsItsStrikeAndThrowsAReturningBlade()
    {
        Boss9();
        var flags = Get<sabAnimFlag>("EnemyAnime");
        var anim = flags.GetComponent<Animator>();
        Host.Frame();
        var knocked = Bullet(new Vector3(3.5f, 0, 0), 10);
        Host.Frame();
        Assert.True(knocked.velocity.x < 0);
        Assert.Contains("Cutting", anim.triggers);
        Object.Destroy(knocked.gameObject);

        // A bullet on the boss must cost 10 life, show arrowSpr and turn sabrinaDirection to point
        // left (up.x -1), and the Shoot bool must be on by the next frame.
        var hit = Bullet(new Vector3(5, 0, 0));
        Host.Frame();
        Object.Destroy(hit.gameObject);
        Assert.Equal(90, GM.bossLife);
        Assert.True(Find("arrowSpr").activeSelf);
        Assert.Equal(-1f, Find("sabrinaDirection").transform.up.x, 3);
        Host.Frame();
        Assert.True(anim.GetBool("Shoot"));

        // After the Shoot event one blade is out and the arrow is gone; 1.2 s later its moveFlag
        // is set, and 1 s after that the blade is gone and Shoot is cleared.
        Host.Run(0.6f);
        Host.Send(flags, "Shoot");
        Host.Frame();
        Assert.Equal(1, Count("sabBullet(Clone)"));
        Assert.Null(Find("arrowSpr"));
        Host.Run(1.2f);
        Assert.True(Get<sabBullet>("sabBullet(Clone)").moveFlag);
        Host.Run(1f);
        Assert.Equal(0, Count("sabBullet(Clone)"));
        Assert.False(anim.GetBool("Shoot"));
    }

    [Fact]
    public void Boss9AfterPowerUpPatrolsThenPicksThrustOrSlashByDistanceAndItsEventsStrike()
    {
        var boss = Boss9();
        var flags = Get<sabAnimFlag>("EnemyAnime");
        var anim = flags.GetComponent<Animator>();
        Host.Frame();
        // Life 25 must raise the power-up and the PowerUp trigger; for 3.5 s the boss stays at y 0
        // with no Thrust, and one more second brings Thrust.
        GM.bossLife = 25;
        Host.Frame();
        Assert.True(GM.bossPowerUpFlag);
        Assert.Contains("PowerUp", anim.triggers);
        Host.Run(3.5f);
        Assert.Equal(0f, boss.transform.position.y, 3);
        Assert.DoesNotContain("Thrust", anim.triggers);

        Host.Run(1f);
        Assert.Contains("Thrust", anim.triggers);
        Host.Send(flags, "ThrustFlag");
        Host.Run(0.5f);
        // With Player_left at y 0 the boss ends between 0.3 and 0.4; the next test gets 2.3 to 2.4
        // with the player at 2, the same offset.
        Assert.InRange(boss.transform.position.y, 0.3f, 0.4f);
        Assert.True(anim.GetBool("ThrustFlag"));
        Host.Send(flags, "ThrustColFlag");
        Host.Frame();
        Assert.True(Layout.Get<BoxCollider>(flags, "thrustCol").enabled);

        // Moving the player to y -4 and sending the resets must lead to a vertical slash: VerSla
        // first, then VerSla2 after VerticalFlag.
        Find("Player_left").transform.position = new Vector3(-6, -4, 0);
        anim.triggers.Clear();
        Host.Send(flags, "ThrustFlagReset");
        Host.Send(flags, "AttackFlagReset");
        Host.Frame();
        Host.Send(flags, "AttackFlagResetReset");
        Host.Run(1f);
        Assert.Contains("VerSla", anim.triggers);
        Host.Send(flags, "VerticalFlag");
        Host.Run(0.3f);
        Assert.Contains("VerSla2", anim.triggers);
        Host.Send(flags, "VerticalShot");
        Host.Run(0.5f);
        // VerticalShot must give four clones with four different y velocities; HorizonFlag then
        // brings the count of sabBullet2 clones to 7.
        var fan = Host.AllObjects().Where(o => o.name == "sabBullet2(Clone)").Select(o => o.GetComponent<Rigidbody>().velocity.y).ToList();
        Assert.Equal(4, fan.Distinct().Count());
        Host.Send(flags, "VerticalFlagReset");
        Host.Send(flags, "HorizonFlag");
        Host.Frame(); Host.Frame();
        Assert.Equal(7, Count("sabBullet2(Clone)"));
    }

    [Fact]
    public void Boss9ThrustStanceBelowThePlayerClimbsToItsStrikeHeightAndThrusts()
    {
        var boss = Boss9();
        var flags = Get<sabAnimFlag>("EnemyAnime");
        Host.Frame();
        GM.bossLife = 25;
        Host.Run(4.5f);
        Find("Player_left").transform.position = new Vector3(-6, 2, 0);
        // ThrustFlag is sent after 4.5 s, with the player moved to y 2.
        Host.Send(flags, "ThrustFlag");
        Host.Run(4f);
        Assert.InRange(boss.transform.position.y, 2.3f, 2.4f);
        Assert.True(flags.GetComponent<Animator>().GetBool("ThrustFlag"));
    }

    [Fact]
    public void Boss9MovesFasterAsItsLifeFalls()
    {
        var boss = Boss9();
        Host.Frame();
        GM.bossLife = 25;
        Host.Run(3.8f);
        float y = boss.transform.position.y;
        Host.Frame();
        // After power-up each frame moves the boss 0.02; at life 15, 8 and 4 the step must be
        // 0.04, 0.06 and 0.08, each read over one frame.
        Assert.Equal(0.02f, boss.transform.position.y - y, 4);
        foreach (var (life, step) in new[] { (15, 0.04f), (8, 0.06f), (4, 0.08f) })
        {
            GM.bossLife = life;
            y = boss.transform.position.y;
            Host.Frame();
            Assert.Equal(step, boss.transform.position.y - y, 4);
        }
    }

    // --- Boss 10 ---
    [Fact]
    public void Boss10BouncesAndFiresWithItsBurstThenThreeAtOnceAfterPowerUp()
    {
        Stage(10);
        var anim = Layout.Make<Animator>("EnemyAnime");
        // Speed 0.1 between ±1; over 55 frames y must reach both limits with at most 0.1 of
        // overshoot.
        var move = Layout.Make<enemy10_move>("Enemy", m => { m.speed = 0.1f; m.upPos = 1; m.downPos = -1; });
        Layout.Make<enemy10_shot>("Enemy_bullet", s =>
        {
            s.enemyBulletObject = Host.Prefab("bullet10", typeof(Rigidbody), typeof(AudioSource));
            // A speed of 100 is expected to give an x velocity of -2, and 50 after power-up to
            // give -3.
            s.enemyBulletTime = 0.5f; s.enemyBulletSpeed = 100; s.enemyBulletSpeedPowerUp = 50;
            Add<ShotEffect>(s.gameObject);
        });
        float lo = 0, hi = 0;
        for (int f = 0; f < 55; f++)
        {
            Host.Frame();
            lo = Math.Min(lo, move.transform.position.y);
            hi = Math.Max(hi, move.transform.position.y);
        }
        Assert.InRange(hi, 1f, 1.1f);
        Assert.InRange(lo, -1.1f, -1f);
        // Two bullets are expected within 55 frames at enemyBulletTime 0.5, with the burst bool
        // on.
        Assert.Equal(2, Count("bullet10(Clone)"));
        Assert.True(anim.GetBool("burst"));
        Assert.Equal(-2f, Get<Rigidbody>("bullet10(Clone)").velocity.x, 3);

        // bossDamageFlag must clear burst within a frame; with power-up set, 1.1 s must bring
        // three more bullets, five in all.
        GM.bossDamageFlag = true;
        Host.Frame();
        Assert.False(anim.GetBool("burst"));
        GM.bossDamageFlag = false;
        GM.bossPowerUpFlag = true;
        Host.Run(1.1f);
        Assert.Equal(5, Count("bullet10(Clone)"));
        Assert.True(anim.GetBool("burst"));
        Assert.Equal(-3f, Host.AllObjects().Last(o => o.name == "bullet10(Clone)").GetComponent<Rigidbody>().velocity.x, 3);
    }
}

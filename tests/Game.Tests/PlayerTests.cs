/*
 * Exercises the left-side player of a stage. Stage lays out Gamemanager, the player with its shot
 * point, damage handling, camera shake, the candy prefab and two walls, then runs one frame before
 * any test acts. Tests send input through the player's handlers and the button components, advance
 * time with Host.Run or Host.Frame, and read results from Gamemanager.instance, the player's
 * position, spawned clones found by name, and the Animator and AudioSource records. Hit drops a
 * tagged body on the player for one frame. The static fields player, damage and candy are
 * reassigned by each Stage call, so Hit, At and Candies need Stage to have run first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
    /// <summary>
    /// Reads Gamemanager.instance on every access, so it always follows the instance the latest
    /// Stage made rather than holding an earlier one.
    /// </summary>
    static Gamemanager gm => Gamemanager.instance;
    static player_left player;
    /// <summary>
    /// The player_damage made inside Stage; tests look up its blockClip and damageClip through
    /// Layout.Get to match them against the player's AudioSource one-shots.
    /// </summary>
    static player_damage damage;
    /// <summary>
    /// The prefab that Stage rebuilds; the shot point's six bulletObject slots and the candy-hit
    /// test's Instantiate calls all use it.
    /// </summary>
    static GameObject candy;

    /// <summary>
    /// The stage's player side: Gamemanager (boss alive, 3 lives, 10 bullets), the player
    /// "Player_left" (tagged Player) with its shot point "Player_left_bullet" 1.5 ahead, "PlayerAnim",
    /// the camera that shakes, the UpWall and DownWall at y 3 and -3, and the candy prefab it shoots.
    /// </summary>
    static void Stage(System.Action<Gamemanager> setup = null)
    {
        // The defaults are set before setup runs, so a test's setup can override boss life, lives
        // or bullets as well as set fields such as shot_timer or Rapid_time.
        Layout.Make<Gamemanager>("Gamemanager", g => { g.bossLife = 100; g.playerLifePoint = 3; g.remainingBullet = 10; setup?.Invoke(g); });
        Layout.Make<PlayerAnim>("PlayerAnim", a => a.gameObject.AddComponent<Animator>());
        Shake shake = Layout.Make<Shake>("Main Camera");
        // Carries every script a fired candy uses. Gravity is turned off on the next lines, so the
        // velocities checked later come only from the shot itself.
        candy = Host.Prefab("candy", typeof(Rigidbody), typeof(SphereCollider), typeof(AudioSource), typeof(P_left_bullet), typeof(Bullet_Col), typeof(Bullet_EneCol), typeof(bullet_candy));
        candy.transform.localScale = Vector3.one * 0.3f;
        candy.GetComponent<Rigidbody>().useGravity = false;
        candy.GetComponent<P_left_bullet>().bulletCol = candy.GetComponent<SphereCollider>();
        // bulletColScr is set by field name through Layout.Set, while bulletCol is assigned
        // directly; both point at components on the same prefab.
        Layout.Set(candy.GetComponent<P_left_bullet>(), "bulletColScr", candy.GetComponent<Bullet_Col>());
        foreach (MonoBehaviour m in candy.GetComponents<MonoBehaviour>()) Layout.Fill(m);
        player = Layout.Make<player_left>("Player_left", p =>
        {
            p.tag = "Player";
            // The player starts at x -6, and the move test expects x to stay -6 however the stick
            // or buttons move it.
            p.transform.position = new Vector3(-6, 0, 0);
            p.playerCol = p.gameObject.AddComponent<SphereCollider>();
            p.playerObj = p.gameObject;
            p.gameObject.AddComponent<Rigidbody>().useGravity = false;
            p.gameObject.AddComponent<AudioSource>();
            damage = p.gameObject.AddComponent<player_damage>();
            damage.slowEffect = p.gameObject.AddComponent<Slow>();
            damage.damageCameraShake = shake;
            // The shake settings the damage test relies on: the camera must be back at its rest
            // position by 1.5 s after a Mona_bullet hit.
            damage.shakeTime = 0.5f;
            damage.shakeSpeed = 0.3f;
            Layout.Fill(damage);
            Layout.Fill(p.gameObject.AddComponent<DamageEffect>());
            // The last argument parents the shot point to the player, so its localPosition of
            // Vector3.right is one unit ahead of the player along x.
            Layout.Make<player_left_shot>("Player_left_bullet", s =>
            {
                s.transform.localPosition = Vector3.right;
                // Six slots, all holding the same candy prefab, so whichever slot is used the
                // clone is named "candy(Clone)".
                s.bulletObject = Enumerable.Repeat(candy, 6).ToArray();
                Layout.Fill(s.gameObject.AddComponent<ShotEffect>());
            }, p.transform);
        });
        // Each wall's tag equals its name. With scale 30 along x both walls span the whole play
        // width at y 3 and -3.
        foreach (var (tag, y) in new[] { ("UpWall", 3f), ("DownWall", -3f) })
        {
            var wall = new GameObject(tag, typeof(BoxCollider)) { tag = tag };
            wall.transform.position = new Vector3(0, y, 0);
            wall.transform.localScale = new Vector3(30, 1, 1);
        }
        Host.Frame();
    }

    /// <summary>An enemy bullet with the given tag, laid on the player.</summary>
    static GameObject Hit(string tag)
    {
        // Placed exactly on the player with gravity off, so the single frame run here is enough
        // for the player's collision handling to see it. The bullet is returned but left in place.
        var bullet = new GameObject(tag, typeof(Rigidbody), typeof(SphereCollider)) { tag = tag };
        bullet.GetComponent<Rigidbody>().useGravity = false;
        bullet.transform.position = player.transform.position;
        Host.Frame();
        return bullet;
    }

    /// <summary>
    /// Matching "candy(Clone)" leaves the prefab itself (named "candy") out of the count.
    /// </summary>
    static GameObject[] Candies() => Host.AllObjects().Where(g => g.name == "candy(Clone)").ToArray();
    static int Count(string name) => Host.AllObjects().Count(g => g.name == name);
    static Vector3 At => player.transform.position;

    [Fact]
    public void StickAndButtonsMoveThePlayerBySpeedUntilAWallWithXKept()
    {
        Stage();
        // Stick (0.5, 1) moves the player up 0.5 in 0.2 s, 2.5 units a second, while the x part of
        // the stick leaves x at -6.
        player.OnMove(Stick(0.5f, 1));
        Host.Run(0.2f);
        Assert.Equal(new Vector3(-6, 0.5f, 0), At);
        // Another second at that speed would pass y 3, so the player must stop at the wall and
        // report upGround.
        Host.Run(1f);
        Assert.True(player.upGround);
        Assert.Equal(1.75f, At.y, 3); // the UpWall's underside 2.5 less the radius 0.5 × scale 1.5

        player.OnMove(Neutral);
        var down = Layout.Make<D_button>("D_button");
        // The down button moves 1.75 to 1.25 in 0.2 s, the same 2.5 per second as the stick, and
        // leaving the wall clears upGround.
        down.DownButtonOn();
        Host.Run(0.2f);
        Assert.False(player.upGround);
        Assert.Equal(1.25f, At.y, 3);
        down.DownButtonOff();
        Layout.Make<U_button>("U_button").UpButtonOn();
        // Up for 0.1 s gives 1.25 + 0.25 = 1.5.
        Host.Run(0.1f);
        Assert.Equal(1.5f, At.y, 3);
        Assert.Equal(-6f, At.x);
    }

    [Fact]
    public void HeldShotFiresACandyEveryShotTimerTakingABulletAndScoring()
    {
        // With a 0.5 s shot_timer, holding the button for 1.1 s fires two candies; each takes one
        // bullet (10 to 8) and adds one to playerScore.
        Stage(g => { g.shot_timer[0] = 0.5f; g.player_left_bullet_speed[0] = 150; });
        var shot = Layout.Make<Shot_button>("Shot_button");
        shot.OnShot(Started);
        Host.Run(1.1f);

        Assert.Equal(2, Candies().Length);
        Assert.Equal(new Vector3(3, 0, 0), Candies()[1].GetComponent<Rigidbody>().velocity); // 150 × 0.02 s
        Assert.Equal(8, gm.remainingBullet);
        Assert.Equal(2, gm.playerScore);
        Assert.Contains("shot", Find("PlayerAnim").GetComponent<Animator>().triggers);
        Assert.True(Find("shotEffect(Clone)").GetComponent<ParticleSystem>().isPlaying);

        // After Canceled, another second passes with the count still at 8, so holding, not a
        // single press, keeps the fire going.
        shot.OnShot(Canceled);
        Host.Run(1f);
        Assert.Equal(8, gm.remainingBullet);
    }

    [Fact]
    public void RapidFireStepsForwardFiresEveryRapidTimeAndBlocksTheFirstHit()
    {
        // rapid_bullet_speed 200 gives each candy a velocity of 200 × 0.02 = 4 along x, checked
        // after 0.5 s below.
        Stage(g => g.rapid_bullet_speed = 200);
        var rapid = Layout.Make<Rapid_button>("Rapid_button");
        rapid.OnRapidShot(Performed);
        // While rapid fire is held the player steps from x -6 to -5 within 0.06 s and colMove is
        // set.
        Host.Run(0.06f);
        Assert.Equal(-5f, At.x);
        Assert.True(gm.colMove);

        // The first Bullet hit during rapid fire is blocked: lives stay 3, playerDamageFlag stays
        // false, and the block clip and one blockColEffect appear instead.
        Hit("Bullet");
        Assert.Equal(3, gm.playerLifePoint);
        Assert.False(gm.playerDamageFlag);
        Assert.Contains(Layout.Get<AudioClip>(damage, "blockClip"), player.GetComponent<AudioSource>().oneShots);
        Assert.Equal(1, Count("blockColEffect(Clone)"));

        // By 0.56 s colMove has cleared and two candies are out.
        Host.Run(0.5f);
        Assert.False(gm.colMove);
        Assert.Equal(2, Candies().Length);
        Assert.All(Candies(), c => Assert.Equal(new Vector3(4, 0, 0), c.GetComponent<Rigidbody>().velocity));
        Assert.True(Find("PlayerAnim").GetComponent<Animator>().GetBool("burst"));

        // Releasing the rapid button returns the player to x -6 within 0.06 s.
        rapid.OnRapidShot(Canceled);
        Host.Run(0.06f);
        Assert.Equal(-6f, At.x);
    }

    [Fact]
    public void NoShotOrStepWhilePausedOrRecoveringFromAHitAndNoShotOnceTheBossIsBeaten()
    {
        // A 0.1 s Rapid_time would fire at once if shooting were allowed, so the empty candy list
        // below shows the block, not a slow timer.
        Stage(g => g.Rapid_time = 0.1f);
        var rapid = Layout.Make<Rapid_button>("Rapid_button");
        // With gameState false neither the stick nor rapid fire has any effect for 0.5 s.
        gm.gameState = false;
        player.OnMove(Stick(0, 1));
        rapid.OnRapidShot(Performed);
        Host.Run(0.5f);
        Assert.Equal(new Vector3(-6, 0, 0), At);
        Assert.Empty(Candies());

        player.OnMove(Neutral);
        // This hit comes while the game is paused, and the following 2.5 s show the player kept
        // from shooting and stepping until readyShotTime has passed.
        Hit("Bullet");
        gm.gameState = true;
        Host.Run(1.5f); // 1.25 s of game time, within readyShotTime 2 s
        Assert.Empty(Candies());
        Assert.Equal(-6f, At.x);
        Host.Run(1f);
        Assert.NotEmpty(Candies());
        Assert.Equal(-5f, At.x);

        // With the boss beaten, 0.5 s more of held rapid fire adds no candies.
        gm.bossLife = 0;
        int fired = Candies().Length;
        Host.Run(0.5f);
        Assert.Equal(fired, Candies().Length);
    }

    [Fact]
    public void CandyHitsWithSoundAndEffectAndIsRemovedOnTheEnemyOrPastTheEdge()
    {
        // A fixed seed makes any random values the candy scripts draw the same on every run.
        Random.generator = new System.Random(1);
        Stage(g => g.colTime = 5);
        var enemy = new GameObject("Enemy", typeof(BoxCollider)) { tag = "Enemy" };
        enemy.transform.position = new Vector3(3, 0, 0);
        GameObject Shoot(float y, Vector3 direction)
        {
            GameObject c = Object.Instantiate(candy, new Vector3(0, y, 0), Quaternion.identity);
            c.GetComponent<Rigidbody>().AddForce(direction * 500);
            return c;
        }
        // AddForce of 500 on a unit-mass body over one 0.02 s step gives 10 units a second, so
        // "away" is at x 5 after 0.5 s. "toEnemy" flies along y 0 into the enemy box at x 3,
        // "toWall" falls from y -1.5 toward the DownWall, and "away" passes above the enemy at y
        // 1.5.
        GameObject toEnemy = Shoot(0, Vector3.right), toWall = Shoot(-1.5f, new Vector3(0, -1, 0)), away = Shoot(1.5f, Vector3.right);
        Host.Run(0.5f);

        Assert.False(toEnemy != null);
        Assert.Equal(1, Count("eneColEffect(Clone)"));
        // Besides the one eneColEffect from the enemy hit, two colEffect clones are expected.
        Assert.Equal(2, Count("colEffect(Clone)"));
        Assert.Contains(Layout.Get<AudioClip>(toWall.GetComponent<Bullet_Col>(), "normalColClip"), toWall.GetComponent<AudioSource>().oneShots);
        Assert.Equal(-2.05f, toWall.transform.position.y, 3);
        Assert.Equal(5f, away.transform.position.x, 1);
        Assert.NotEqual(Quaternion.identity, away.transform.rotation);

        // By 1.1 s "away" has gone on past the edge and been removed, while "toWall" stays resting
        // on the wall.
        Host.Run(0.6f);
        Assert.False(away != null);
        Assert.True(toWall != null);
    }

    [Fact]
    public void MonaBulletCostsALifeWithSlowShakeAndInvulnerability()
    {
        Stage();
        Transform camera = Find("Main Camera").transform;
        // A Mona_bullet costs a life at once and starts all of the slow, shake, damage trigger,
        // sound and effect together.
        Hit("Mona_bullet");

        Assert.Equal(2, gm.playerLifePoint);
        Assert.True(gm.playerDamageFlag);
        Assert.Equal(0.8f, Time.timeScale);
        Assert.NotEqual(Vector3.zero, camera.localPosition);
        Assert.Contains("damage", Find("PlayerAnim").GetComponent<Animator>().triggers);
        Assert.Contains(Layout.Get<AudioClip>(damage, "damageClip"), player.GetComponent<AudioSource>().oneShots);
        Assert.Equal(1, Count("damageEffect(Clone)"));

        // 0.96 s and then 0.06 s more bracket the end of the slow, so it must end between 0.96 and
        // 1.02 s.
        Host.Run(0.96f);
        Assert.Equal(0.8f, Time.timeScale);
        Host.Run(0.06f); // the slow lasts 3 s / 3 of real time
        Assert.Equal(1f, Time.timeScale);
        Host.Run(0.48f); // the shake is over too
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(Vector3.zero, camera.localPosition);
        // At 1.5 s the player is still invulnerable; playerDamageFlag only clears somewhere in the
        // next 2 s.
        Assert.True(gm.playerDamageFlag);
        Host.Run(2f);
        Assert.False(gm.playerDamageFlag);
    }

    [Fact]
    public void HitsWhileInvulnerableOrAfterTheBossCostNothingParticlesHurtAndTheFaceFlashes()
    {
        // A 0.5 s player_D_time keeps the invulnerable window short enough that the one-second
        // runs below reach a vulnerable player again.
        Stage(g => g.player_D_time = 0.5f);
        var particles = Layout.Make<ParticleCollision>("particles");
        var face = Layout.Make<faceChange>("face", f =>
        {
            // lp1 2 and lp2 1 are the life counts at which the face flashes; c1 red and c2 yellow
            // are the colours expected at those counts.
            Layout.Set(f, "lp1", 2); Layout.Set(f, "lp2", 1); Layout.Set(f, "time", 0.1f); Layout.Set(f, "time2", 0.05f);
            Layout.Set(f, "c1", new Color(1, 0, 0)); Layout.Set(f, "c2", new Color(1, 1, 0));
        });
        var flash = Layout.Get<SpriteRenderer>(face, "flashImage");

        // The sabBullet costs a life (3 to 2); the Bullet right after lands while invulnerable and
        // costs nothing.
        Hit("sabBullet");
        Assert.Equal(2, gm.playerLifePoint);
        Hit("Bullet");
        Assert.Equal(2, gm.playerLifePoint);
        // Fifteen frames are sampled, since the overlay alternates between red and clear rather
        // than holding one colour.
        var seen = Enumerable.Range(0, 15).Select(_ => { Host.Frame(); return flash.color; }).ToList();
        Assert.Contains(new Color(1, 0, 0), seen);
        Assert.Contains(default(Color), seen);

        Host.Run(1f);
        // A particle collision on the player costs a life too, and at 1 life the flash turns
        // yellow.
        Host.Send(particles, "OnParticleCollision", player.gameObject);
        Assert.Equal(1, gm.playerLifePoint);
        seen = Enumerable.Range(0, 15).Select(_ => { Host.Frame(); return flash.color; }).ToList();
        Assert.Contains(new Color(1, 1, 0), seen);

        Host.Run(1f);
        // Once the boss is beaten a Mona_bullet neither costs a life nor sets playerDamageFlag.
        gm.bossLife = 0;
        Hit("Mona_bullet");
        Assert.Equal(1, gm.playerLifePoint);
        Assert.False(gm.playerDamageFlag);

        while (flash.color == default(Color)) Host.Frame();
        gm.playerLifePoint = 3; // healed above lp1 while the overlay shows
        Host.Run(0.5f);
        Assert.Equal(default(Color), flash.color);
    }

    [Fact]
    public void SelectTogglesTheHitboxSpritesOncePerPress()
    {
        Layout.Make<Gamemanager>("Gamemanager");
        var body = Layout.Make<pCol>("pCol");
        var candyCol = Layout.Make<pColCandy>("pColCandy");
        SpriteRenderer bodySprite = Layout.Get<SpriteRenderer>(body, "bodyColSpr"), candySprite = Layout.Get<SpriteRenderer>(candyCol, "candyColSpr");

        body.OnSelect(Performed);
        Host.Run(0.1f);
        Assert.True(gm.bodyColFlag);
        Assert.True(bodySprite.enabled && candySprite.enabled);

        // The Canceled and the frame between the two Performed calls are what let the second press
        // count, so each press toggles once.
        body.OnSelect(Canceled);
        Host.Frame();
        body.OnSelect(Performed);
        Host.Run(0.1f);
        Assert.False(gm.bodyColFlag);
        Assert.False(bodySprite.enabled || candySprite.enabled);
    }

    [Fact]
    public void PowerUpEffectShowsWithItsSoundForItsTime()
    {
        Layout.Make<Gamemanager>("Gamemanager");
        var pow = Layout.Make<powParticle>("Player_left", p => Layout.Set(p, "t", 0.5f));
        GameObject effect = Layout.Get<GameObject>(pow, "powEffect");
        // Without powEffeFlag the effect stays hidden however long the time runs.
        Host.Run(0.6f);
        Assert.False(effect.activeSelf);

        // With t 0.5, the effect is still shown at 0.4 s and gone by 0.6 s, and its clip plays
        // once when it appears.
        pow.powEffeFlag = true;
        Host.Frame();
        Assert.True(effect.activeSelf);
        Assert.Contains(Layout.Get<AudioClip>(pow, "powClip"), Layout.Get<AudioSource>(pow, "audioSurce").oneShots);
        Host.Run(0.4f);
        Assert.True(effect.activeSelf);
        Host.Run(0.2f);
        Assert.False(effect.activeSelf);
    }

    [Fact]
    public void TitleCandyStartsDiagonallyAndIsPushedTowardTheMiddleOnACollision()
    {
        Layout.Make<Gamemanager>("Gamemanager");
        var titleCandy = Layout.Make<titleCandy>("candy", c =>
        {
            // The candy starts at (4, 2) so the push on collision has a known direction toward the
            // origin.
            c.transform.position = new Vector3(4, 2, 0);
            c.gameObject.AddComponent<Rigidbody>().useGravity = false;
            c.gameObject.AddComponent<SphereCollider>();
        });
        var other = new GameObject("other", typeof(Rigidbody), typeof(SphereCollider));
        other.GetComponent<Rigidbody>().useGravity = false;
        other.transform.position = new Vector3(-4, 0, 0);
        var body = titleCandy.GetComponent<Rigidbody>();
        Host.Frame();
        Vector3 start = body.velocity;
        Assert.Equal(0.04f, System.Math.Abs(start.x), 4); // (±1, ±1) × speed 2 × 0.02 s
        Assert.Equal(start.x, start.y);

        // Placing the other body on the candy makes them overlap on the next frame.
        other.transform.position = titleCandy.transform.position;
        Host.Frame();
        Vector3 push = body.velocity - start;
        Assert.Equal(-0.04f, push.x, 3); // -(4, 2) / speed 2 × 0.02 s
        Assert.Equal(-0.02f, push.y, 3);
    }
}

/*
 * Builds small runner scenes and checks, frame by frame, what the TSPlayer runner and its level
 * trigger scripts do. The first test takes one runner through landing, jumping, the three modes, a
 * level end, a death with its reload, and then the first level's end. The other tests check that
 * trigger scripts react only to their own tags, that coins and camera scroll on each physics step,
 * and that Level2 trophies appear one after another. Zone, Visit and Hidden make tagged triggers,
 * overlapping visitors and inactive objects whose activation the assertions watch. Each test
 * starts with World.Fresh before building anything.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using EZ_Pooling;
using Xunit;

public class RunnerTests
{
    /// <summary>A trigger collider with the tag at the given place (as a level's mode/hazard/end zones).</summary>
    static GameObject Zone(string tag, Vector3 at)
    {
        // A trigger, not a solid box, so the runner passes through it while the mode, end or death
        // reaction fires.
        GameObject z = World.Go(tag);
        z.tag = tag;
        z.transform.position = at;
        z.AddComponent<BoxCollider>().isTrigger = true;
        return z;
    }

    static GameObject Hidden(string name)
    {
        // Created active and then turned off, so an assertion that it is active proves a script
        // switched it on.
        GameObject go = World.Go(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>The 3D runner scene: the player with its wiring and a long floor on layer 8.</summary>
    static TSPlayer BuildRunner()
    {
        // Layer 8 is the only layer in the player's collision mask (1 << 8), so this floor is what
        // the runner lands on; at 1000 wide it stays under the runner for the whole test.
        GameObject floor = World.Go("Floor");
        floor.layer = 8;
        floor.AddComponent<BoxCollider>().size = new Vector3(1000, 1, 1);

        GameObject music = World.Go("MUSIC");
        music.AddComponent<MusicOff>().musicPlayer = music.GetComponent<AudioSource>();
        GameObject audio = World.Go("PLAY AUDIO");
        audio.AddComponent<AudioSource>();
        PlayAudioDash dash = audio.AddComponent<PlayAudioDash>();
        // Clips carry names so the test can tell from lastPlayed which one the death or the level
        // end played.
        dash.deathSound01 = new AudioClip("death");
        dash.celebrationSound = new AudioClip("celebration");

        GameObject go = World.Go("Player");
        go.tag = "Player";
        go.transform.position = new Vector3(0, 3, 0);
        TSPlayer p = go.AddComponent<TSPlayer>();
        // RunPhysics is taken from the player right after TSPlayer is added, and its mask limits
        // collisions to the floor's layer.
        go.GetComponent<RunPhysics>().collisionMask = 1 << 8;
        p.audioSource = go.AddComponent<AudioSource>();
        // The Powers animation holds the clips played on each mode switch and on death; the
        // jetpack and board animations each hold the one clip a press plays, so their played lists
        // count flaps and jumps.
        p.switchPowersAnim = World.Anim(World.Go("Powers", go), "Board", "Normal", "Jetpack", "DeathAnim");
        p.jetpackAnim = World.Anim(World.Go("Jetpack", go), "flap");
        p.boardAnim = World.Anim(World.Go("BoardAnim", go), "boardJump");
        p.MAINCANVASgameObject = World.Go("MainCanvas");
        p.PRACTICEgameObject = Hidden("Practice");
        p.MUSICgameObject = music;
        p.AUDIOgameObject = audio;
        // Level-complete objects start hidden and RemoveMainCanvas starts shown, so an end zone's
        // effect shows as a change of state.
        p.levelCompleteParticles = Hidden("LevelCompleteParticles");
        p.removeMainCanvas = World.Go("RemoveMainCanvas");
        p.showLevelComplete = Hidden("LevelComplete");
        p.showJetpack = World.Go("ShowJetpack");
        p.showBoard = World.Go("ShowBoard");
        p.deathParticle2 = World.Add<ParticleSystem>("DeathParticle");
        p.switchModeParticle = World.Add<ParticleSystem>("SwitchParticle");
        p.moveParticle = World.Add<ParticleSystem>("MoveParticle");
        p.flappyJumpParticle = World.Add<ParticleSystem>("FlappyParticle");
        return p;
    }

    [Fact]
    public void J33_RunnerRunsLandsJumpsSwitchesModesFinishesAndRespawns()
    {
        World.Fresh();
        TSPlayer p = BuildRunner();
        RunPhysics physics = p.GetComponent<RunPhysics>();
        Transform t = p.transform;

        // The first frame puts the runner in board mode: the Board clip plays and the jetpack is
        // hidden.
        Engine.Frame();
        Assert.Equal("Board", p.switchPowersAnim.lastPlayed);
        Assert.False(p.showJetpack.activeSelf);

        // Runs 0.07 per physics step and falls onto the floor (top at 0.5, player half-height 0.5).
        World.Run(1f);
        Assert.True(physics.grounded);
        Assert.Equal(1f, t.position.y, 2);
        float x = t.position.x;
        // 50 steps in a second at 0.07 each is 3.5, so the bound of 3 checks that the runner kept
        // moving while it fell.
        Assert.True(x > 3f, "x " + x);
        World.Run(0.2f);
        // 0.2 s is 10 physics steps, and 10 × 0.07 = 0.7.
        Assert.Equal(x + 0.7f, t.position.x, 2);

        // A press in board mode jumps from the ground; a press in the air does nothing.
        p.PointerDown();
        World.Run(0.2f);
        Assert.False(physics.grounded);
        Assert.True(t.position.y > 1.5f, "y " + t.position.y);
        // Pressed again at once while airborne; the board animation still has one play, so no
        // second jump started.
        p.PointerDown();
        Assert.Single(p.boardAnim.played);
        World.Run(1.5f);
        Assert.True(physics.grounded);
        Assert.Equal(1f, t.position.y, 2);

        // Normal mode: a hold slows the runner to 0.01 per step, PointerUp restores it; no jump.
        Zone("NormalMode", t.position);
        World.Run(0.05f);
        Assert.Equal("Normal", p.switchPowersAnim.lastPlayed);
        Assert.False(p.showBoard.activeSelf);
        p.PointerDown();
        x = t.position.x;
        World.Run(0.2f);
        // Held down for 10 steps at 0.01 each: 0.1 instead of 0.7.
        Assert.Equal(x + 0.1f, t.position.x, 2);
        Assert.True(physics.grounded);
        Assert.Single(p.boardAnim.played);
        p.PointerUp();
        x = t.position.x;
        World.Run(0.2f);
        // After PointerUp the normal 0.07 per step is back: 10 steps give 0.7.
        Assert.Equal(x + 0.7f, t.position.x, 2);

        Zone("FlappyMode", t.position);
        World.Run(0.05f);
        Assert.Equal("Jetpack", p.switchPowersAnim.lastPlayed);
        Assert.True(p.showJetpack.activeSelf);
        // A press in jetpack mode flaps and lifts the runner, in the air too.
        p.PointerDown();
        World.Run(0.2f);
        Assert.True(t.position.y > 1.5f, "y " + t.position.y);
        p.PointerDown();
        // Two flaps are recorded because the second press came while airborne, which board mode
        // ignores but jetpack mode does not.
        Assert.Equal(2, p.jetpackAnim.played.Count);
        World.Run(1.5f);
        Zone("BoardMode", t.position);
        World.Run(0.05f);
        Assert.Equal("Board", p.switchPowersAnim.lastPlayed);
        Assert.True(p.showBoard.activeSelf);
        Assert.False(p.showJetpack.activeSelf);
        // Three mode particles, one per zone entered (normal, flappy, board); the board mode set
        // on the first frame did not play it.
        Assert.Equal(3, p.switchModeParticle.playCount);

        // The second level's end records its completion and stops the runner.
        Zone("EndLevel2", t.position);
        World.Run(0.05f);
        Assert.Equal(1, PlayerPrefs.GetInt("Level2Complete"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level2Attempt"));
        Assert.True(p.showLevelComplete.activeSelf);
        Assert.True(p.levelCompleteParticles.activeSelf);
        Assert.False(p.removeMainCanvas.activeSelf);
        // An unchanged x after 10 more steps is how the stop is measured.
        x = t.position.x;
        World.Run(0.2f);
        Assert.Equal(x, t.position.x, 2);

        // A hazard plays the death at half speed, then reloads the scene at full speed.
        int loads = SceneManager.loadCount;
        Zone("Respawn", t.position);
        World.Run(0.05f);
        Assert.Equal("DeathAnim", p.switchPowersAnim.lastPlayed);
        Assert.Equal(0.5f, Time.timeScale);
        Assert.True(TSPlayer.isDead);
        Assert.Equal(0f, p.MUSICgameObject.GetComponent<AudioSource>().volume);
        Assert.Equal("death", p.AUDIOgameObject.GetComponent<AudioSource>().lastPlayed.name);
        // No load yet right after the hit; it comes only after a further 0.5 s and a frame.
        Assert.Equal(loads, SceneManager.loadCount);
        World.Run(0.5f);
        Engine.Frame();
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(loads + 1, SceneManager.loadCount);
        // The reload goes to build index 0 and the runner is gone, so a new one must be built to
        // continue.
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        Assert.Empty(World.Named("Player"));

        // The reloaded first level runs to its end, which records it and stops the runner.
        p = BuildRunner();
        t = p.transform;
        World.Run(1f);
        Zone("EndLevel", t.position);
        World.Run(0.05f);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1Complete"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level1Practice"));
        Assert.Equal("celebration", p.AUDIOgameObject.GetComponent<AudioSource>().lastPlayed.name);
        x = t.position.x;
        World.Run(0.2f);
        Assert.Equal(x, t.position.x, 2);
    }
    /// <summary>A collider with the tag standing where something else is, so they start to overlap.</summary>
    static GameObject Visit(string tag, GameObject at)
    {
        // A solid box, not a trigger, given the tag the target listens for and placed on the
        // target, so the two overlap and the target's trigger fires for that tag.
        GameObject v = World.Go("visitor " + tag);
        v.tag = tag;
        v.transform.position = at.transform.position;
        v.AddComponent<BoxCollider>();
        return v;
    }

    /// <summary>A pooled prefab whose script despawns its own transform.</summary>
    static Transform Pooled<T>(string name) where T : MonoBehaviour
    {
        GameObject go = World.Go(name);
        go.AddComponent<BoxCollider>().isTrigger = true;
        // Each pooled script despawns the transform in its public thisTrans field, so reflection
        // points that field at the prefab's own transform; the returned transform is what
        // EZ_PoolManager.Spawn is given.
        typeof(T).GetField("thisTrans").SetValue(go.AddComponent<T>(), go.transform);
        return Engine.Prefab(go).transform;
    }

    [Fact]
    public void J33_TriggerScriptsReactOnlyToTheirTag()
    {
        World.Fresh();
        GameObject coin = World.Go("Coin");
        // The five targets sit 10 apart at y 10 (the coin at x 0 up to the power at x 40), so a
        // unit-sized visitor touches only the one it stands on.
        coin.transform.position = new Vector3(0, 10, 0);
        coin.AddComponent<BoxCollider>().isTrigger = true;
        CoinCollected collected = coin.AddComponent<CoinCollected>();
        collected.coinSprite = new Sprite("coin");
        collected.plus1Sprite = new Sprite("plus1");
        collected.spriteRenderer = coin.AddComponent<SpriteRenderer>();
        collected.playAnim = World.Anim(coin, "coinCollectanim");

        GameObject fades = World.Go("Fades");
        fades.transform.position = new Vector3(10, 10, 0);
        fades.AddComponent<BoxCollider>().isTrigger = true;
        fades.AddComponent<FadeIn>().fadeIn = World.Anim(World.Go("FadeInImage"), "fadeInAnim");
        fades.AddComponent<FadeOut>().fadeOut = World.Anim(World.Go("FadeOutImage"), "fadeOutAnim");

        GameObject end = World.Go("EndZone");
        end.transform.position = new Vector3(20, 10, 0);
        end.AddComponent<BoxCollider>().isTrigger = true;
        PlayEndLevelAnim endAnim = end.AddComponent<PlayEndLevelAnim>();
        endAnim.anim = World.Anim(World.Go("EndAnim"), "end");
        endAnim.anim2 = World.Anim(World.Go("EndAnim2"), "end2");
        endAnim.particle = World.Add<ParticleSystem>("EndParticle");
        endAnim.coins = Hidden("Coins");
        endAnim.coinsCanvas = Hidden("CoinsCanvas");
        endAnim.unlocksGameObject = Hidden("Unlocks");
        endAnim.buttonsGameObject = Hidden("Buttons");
        endAnim.removePause = World.Go("Pause");

        Transform blockPrefab = Pooled<DespawnerScript>("Block"), powerPrefab = Pooled<FadeOutPowers>("Power");
        Transform block = EZ_PoolManager.Spawn(blockPrefab, new Vector3(30, 10, 0), Quaternion.identity);
        Transform power = EZ_PoolManager.Spawn(powerPrefab, new Vector3(40, 10, 0), Quaternion.identity);

        // Anything else passing through changes nothing.
        GameObject other = World.Go("Other");
        // At 100 wide and placed at x 20, this untagged box spans x −30 to 70 and so overlaps
        // every target; none of them may react to it.
        other.AddComponent<BoxCollider>().size = new Vector3(100, 1, 1);
        other.transform.position = new Vector3(20, 10, 0);
        World.Run(0.1f);
        Assert.Equal("coin", collected.spriteRenderer.sprite.name);
        Assert.Empty(collected.playAnim.played);
        Assert.Empty(fades.GetComponent<FadeIn>().fadeIn.played);
        Assert.Empty(endAnim.anim.played);
        Assert.True(block.gameObject.activeSelf);
        Assert.True(power.gameObject.activeSelf);

        Visit("Player", coin);
        // FadeIn and FadeOut share one object, and both answer the AddScore tag.
        Visit("AddScore", fades);
        Visit("Despawn", block.gameObject);
        Visit("FadeOutTag4", power.gameObject);
        Visit("Player", end);
        World.Run(0.05f);
        Assert.Equal("plus1", collected.spriteRenderer.sprite.name);
        Assert.Equal("coinCollectanim", collected.playAnim.lastPlayed);
        Assert.Equal("fadeInAnim", fades.GetComponent<FadeIn>().fadeIn.lastPlayed);
        Assert.Equal("fadeOutAnim", fades.GetComponent<FadeOut>().fadeOut.lastPlayed);
        // Despawned back into the pool: hidden.
        Assert.False(block.gameObject.activeSelf);
        Assert.False(power.gameObject.activeSelf);

        // The level's end zone: effects at once, unlocks at 3 s, buttons at 6 s.
        Assert.Equal("end", endAnim.anim.lastPlayed);
        Assert.Equal("end2", endAnim.anim2.lastPlayed);
        Assert.Equal(1, endAnim.particle.playCount);
        Assert.True(endAnim.coins.activeSelf && endAnim.coinsCanvas.activeSelf);
        Assert.False(endAnim.removePause.activeSelf);
        // With the 0.05 s above, this reaches 2.85 s, just before the 3 s unlock; 0.2 s more
        // reaches 3.05 s, and the next 3 s reach 6.05 s.
        World.Run(2.8f);
        Assert.False(endAnim.unlocksGameObject.activeSelf);
        World.Run(0.2f);
        Assert.True(endAnim.unlocksGameObject.activeSelf);
        Assert.False(endAnim.buttonsGameObject.activeSelf);
        World.Run(3f);
        Assert.True(endAnim.buttonsGameObject.activeSelf);
    }
    [Fact]
    public void J33_CoinsAndCameraScrollEachPhysicsStepAndTheCoinTextShowsTheSave()
    {
        World.Fresh();
        // Saved before the first frame, which is when the coin text reads it.
        PlayerPrefs.SetInt("Coins", 42);
        Text coins = World.Add<Text>("CoinText");
        DisplayCurrentCoins display = coins.gameObject.AddComponent<DisplayCurrentCoins>();
        Transform coin = World.Add<CoinDown>("Coin").transform;
        Transform cam = World.Add<RunCam>("Camera").transform;

        Engine.Frame();
        Assert.Equal("42", coins.text);
        World.Run(1f);
        // 50 physics steps: the coins fall 0.25 each, the camera rises 0.07 each.
        Assert.Equal(-12.5f, coin.position.y, 2);
        Assert.Equal(3.5f, cam.position.y, 2);

        PlayerPrefs.SetInt("Coins", 7);
        // Changing the save and calling CoinUpdate rewrites the text from the new value.
        display.CoinUpdate();
        Assert.Equal("7", coins.text);
    }

    [Fact]
    public void J33_Level2TrophiesRevealInTurnOnlyWhenEarned()
    {
        World.Fresh();
        // Complete and attempt are earned; Level2Practice is never saved, so that trophy must stay
        // hidden.
        PlayerPrefs.SetInt("Level2Complete", 1);
        PlayerPrefs.SetInt("Level2Attempt", 1);
        GameObject audio = World.Go("PLAY AUDIO");
        AudioSource sound = audio.AddComponent<AudioSource>();
        audio.AddComponent<PlayAudioDash>().awardSound = new AudioClip("award");

        // Every trophy script has the same public fields, set by name through reflection: hidden
        // buttons, a shine animation on the image, a sprite named after the trophy and a particle
        // system.
        Image Trophy<T>(string name) where T : MonoBehaviour
        {
            Image image = World.Add<Image>(name);
            T t = image.gameObject.AddComponent<T>();
            typeof(T).GetField("buttons").SetValue(t, Hidden(name + "Buttons"));
            typeof(T).GetField("playAnim").SetValue(t, World.Anim(image.gameObject, "shine"));
            typeof(T).GetField("trophySprite").SetValue(t, new Sprite(name));
            typeof(T).GetField("playParticle").SetValue(t, image.gameObject.AddComponent<ParticleSystem>());
            return image;
        }
        Image complete = Trophy<Level2Complete>("complete");
        Image practice = Trophy<Level2Practice>("practice");
        Image attempt = Trophy<Level2Attempt>("attempt");

        Engine.Frame();
        // At 3.9 s nothing is shown; at 4.1 s the complete trophy shows with its buttons, shine
        // and particles while attempt still waits; by 8.1 s attempt is shown.
        World.Run(3.9f);
        Assert.Null(complete.sprite);
        World.Run(0.2f);
        Assert.Equal("complete", complete.sprite.name);
        Assert.True(GameObject.Find("completeButtons").activeSelf);
        Assert.Equal("shine", complete.GetComponent<Animation>().lastPlayed);
        Assert.Equal(1, complete.GetComponent<ParticleSystem>().playCount);
        Assert.Null(attempt.sprite);
        World.Run(4f);
        Assert.Equal("attempt", attempt.sprite.name);
        // Practice was not earned: it stays hidden, and only two award sounds played.
        Assert.Null(practice.sprite);
        Assert.Empty(practice.GetComponent<Animation>().played);
        Assert.Equal(2, sound.played.Count);
        Assert.Equal("award", sound.lastPlayed.name);
    }
}

/*
 * Plays levels 1, 7 to 10 and 15 to their end or death. It then checks what the results screens
 * save to PlayerPrefs, what they show, which awards they give over time, and what their buttons
 * do. Each test starts with World.Fresh, registers a results prefab built by BuildDashResults or
 * BuildWaveResults, sets the level's static flag and loads its scene. Levels 1 and 7 are rebuilt
 * in sceneLoaded handlers, so a restart gets fresh objects and the finisher or player array the
 * test holds refers to the latest load. Awards are checked in timed steps of about two seconds
 * each, using World.Run.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ResultsTests
{
    /// <summary>Loads the given scene and runs its first frame.</summary>
    static void EnterScene(int index)
    {
        SceneManager.LoadScene(index);
        Engine.Frame();
    }

    /// <summary>The dash results prefab: award badges, panels, sound, and the readouts on it.</summary>
    static void BuildDashResults(GameObject root)
    {
        var r = root.AddComponent<DashLevelCompleteScript>();
        r.text1 = World.Add<Text>("Text1", root);
        r.text2 = World.Add<Text>("Text2", root);
        r.EveryplayButton = World.Go("EveryplayBtn", root);
        r.NextLevelGO = World.Go("NextLevel", root);
        // The next-level button and both completion panels start hidden, so the assertions can
        // tell which of them the results screen turns on.
        r.NextLevelGO.SetActive(false);
        r.LevelComplete = World.Go("LevelCompletePanel", root);
        r.LevelComplete.SetActive(false);
        r.PracticeComplete = World.Go("PracticeCompletePanel", root);
        r.PracticeComplete.SetActive(false);
        r.LEVELCOMPLETEgameObject = World.Go("Popups", root);
        var audio = World.Add<AudioSource>("Audio", root);
        r.AUDIOgameObject = audio.gameObject;
        var sounds = audio.gameObject.AddComponent<PlayAudioDash>();
        // The level 1 test expects three plays on this audio source after its three awards.
        sounds.awardSound = new AudioClip("award");
        sounds.powerupSound = new AudioClip("powerup");
        r.LevelCompleteImage = World.Add<Image>("Complete", root);
        r.LevelAttemptImage = World.Add<Image>("Attempt", root);
        r.LevelPracticeImage = World.Add<Image>("Practice", root);
        r.LevelSecretImage = World.Add<Image>("Secret", root);
        r.LevelDemonSecretImage = World.Add<Image>("DemonSecret", root);
        r.LevelCompleteAnim = World.Anim(r.LevelCompleteImage.gameObject, "Award");
        r.LevelAttemptAnim = World.Anim(r.LevelAttemptImage.gameObject, "Award");
        r.LevelPracticeAnim = World.Anim(r.LevelPracticeImage.gameObject, "Award");
        r.LevelSecretAnim = World.Anim(r.LevelSecretImage.gameObject, "Award", "landscapeKey");
        r.LevelDemonSecretAnim = World.Anim(r.LevelDemonSecretImage.gameObject, "Award", "landscapeKey2");
        // Only the tier01, secret and demon sprites are set; the level 1 test expects the badges
        // to switch to the first two.
        r.LevelCompleteSprite01 = new Sprite("tier01");
        r.LevelSecretSprite = new Sprite("secret");
        r.LevelDemonSecretSprite = new Sprite("demon");

        // These readouts are children of the results prefab, and the tests read each one back by
        // name through TextOf.
        World.Add<Text>("Percentage", root).gameObject.AddComponent<Level1NewPercentage>();
        var end = World.Go("TriesCounterEND", root).AddComponent<TriesCounterEND>();
        end.txt = World.Add<Text>("Attempts", root);
        end.txt2 = World.Add<Text>("Time", root);
        World.Add<Text>("TriesEnd", root).gameObject.AddComponent<TriesEnd>();
        World.Go("Credit", root).AddComponent<DisplayLevelEnd>().txt = World.Add<Text>("CreditText", root);
        var best = World.Go("NewBest", root);
        best.AddComponent<NewBestAnimScript>().anim = World.Anim(best, "NewUnlockAnimFinal", "NewUnlockAnimFinal2");
    }

    /// <summary>
    /// Finds the instance spawned from the "LevelCompleteCanvas" prefab by its clone name and takes
    /// the first one, so a call fails when no results screen is in the scene.
    /// </summary>
    static DashLevelCompleteScript Results() { return World.Named("LevelCompleteCanvas(Clone)")[0].GetComponent<DashLevelCompleteScript>(); }

    /// <summary>
    /// Takes the first object of that name that has a Text, skipping any same-named object without
    /// one.
    /// </summary>
    static string TextOf(string name) { return World.Named(name).First(g => g.GetComponent<Text>() != null).GetComponent<Text>().text; }

    /// <summary>Level 1's finishing parts: the attempt counter, the player and the end trigger far ahead.</summary>
    static (Transform player, EndLevel1 end) BuildLevel1End()
    {
        World.Add<Text>("Attempt").gameObject.AddComponent<TriesCounter>();
        var player = World.Add<BoxCollider2D>("Player");
        player.tag = "Player";
        var end = World.Add<BoxCollider2D>("EndLevel");
        end.isTrigger = true;
        // The end trigger sits 50 units ahead, so the run does not reach it by itself; the tests
        // finish the level by moving the player onto it.
        end.transform.position = new Vector3(50, 0, 0);
        var endLevel = end.gameObject.AddComponent<EndLevel1>();
        endLevel.endAnim = World.Anim(end.gameObject, "End");
        return (player.transform, endLevel);
    }

    [Fact]
    public void J26_FinishingLevel1SavesTheRunAndTheResultsScreenShowsItAndAwardsEachTrophyInTurn()
    {
        World.Fresh();
        // Starting at 4 unlocked characters gives the baseline that the later counts of 5, 6 and 7
        // are measured from.
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        World.Prefab("LevelCompleteCanvas", BuildDashResults);
        Level1Script.Level1Bool = true;
        // setTimer and the Timer object added after the scene loads supply the readout, which
        // reads "Time: 00:10" after the 10.5 s run.
        TimerScript.setTimer = true;
        EnterScene(3);
        World.Add<TimerScript>("Timer");
        var (player, end) = BuildLevel1End();
        // With secretKeyBool set, the finish also saves Level1Secret as 1 and later earns the
        // secret badge.
        DashPlayer.secretKeyBool = true;

        World.Run(10.5f);
        player.position = end.transform.position;
        // One frame on the trigger plays "End" and writes the run's PlayerPrefs; the results
        // canvas is only looked up after the next frame.
        Engine.Frame();
        Assert.Equal("End", end.endAnim.lastPlayed);
        Assert.Equal(100, PlayerPrefs.GetInt("Level1Percentage"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level1Complete"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level1Attempt"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level1Secret"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level1DemonSecret"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level1Practice"));

        Engine.Frame();
        DashLevelCompleteScript r = Results();
        Assert.Equal("100%", TextOf("Percentage"));
        Assert.Equal("Attempts: 1", TextOf("Attempts"));
        Assert.Equal("Time: 00:10", TextOf("Time"));
        Assert.Equal("It only took: \n1 attempt(s)!", TextOf("TriesEnd"));
        Assert.Equal("ForeverBound\nStereo Madness 2", TextOf("CreditText"));
        Assert.Equal("NewUnlockAnimFinal", World.Named("NewBest")[0].GetComponent<Animation>().lastPlayed);
        Assert.True(r.NextLevelGO.activeSelf);
        Assert.True(r.LevelComplete.activeSelf);
        Assert.False(r.PracticeComplete.activeSelf);

        // Awards come one per step. After 2.1 s come the completion badge with the tier01 sprite,
        // Unlock6 and Level 2. After 2 s more come the attempt badge and Unlock7. After 2 s more
        // come the secret badge and Unlock8, with CharactersUnlocked ending at 7.
        World.Run(2.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Equal("tier01", r.LevelCompleteImage.sprite.name);
        Assert.Single(World.Named("Unlock6(Clone)"));
        Assert.Empty(r.LevelAttemptAnim.played);
        World.Run(2f);
        Assert.Single(r.LevelAttemptAnim.played);
        Assert.Single(World.Named("Unlock7(Clone)"));
        Assert.Empty(r.LevelSecretAnim.played);
        World.Run(2f);
        Assert.Equal("secret", r.LevelSecretImage.sprite.name);
        Assert.Single(World.Named("Unlock8(Clone)"));
        Assert.Equal(7, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("Unlock8"));
        Assert.Empty(r.LevelPracticeAnim.played);
        Assert.Empty(r.LevelDemonSecretAnim.played);
        Assert.Equal(3, r.AUDIOgameObject.GetComponent<AudioSource>().played.Count);

        // NextLevel goes to scene 4, moves the static flag from level 1 to level 2, and resets the
        // static load counter to 0.
        r.NextLevel();
        Engine.Frame();
        Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
        Assert.True(Level2Script.Level2Bool);
        Assert.False(Level1Script.Level1Bool);
        Assert.Equal(0, TriesCounter.countLoads);
    }

    /// <summary>Level 1 built on each load of scene 3; the player reaches the end when the test says.</summary>
    static System.Action PlayLevel1()
    {
        (Transform player, EndLevel1 end) level = (null, null);
        // The handler stays subscribed, so every later load of scene 3, whether a restart or a
        // direct LoadScene, rebuilds the player and end trigger and reassigns the captured tuple.
        SceneManager.sceneLoaded += (s, m) => { if (s.buildIndex == 3) level = BuildLevel1End(); };
        EnterScene(3);
        // The finisher reads the captured tuple when it is called, so after a restart it moves the
        // newly built player; its two frames match the end-trigger frame and the results frame of
        // the first test.
        return () => { level.player.position = level.end.transform.position; Engine.Frame(); Engine.Frame(); };
    }

    [Fact]
    public void J26_ResultsButtonsShareWithAOneTimeRewardRestartTheLevelOrGoToTheMenu()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        World.Prefab("LevelCompleteCanvas", BuildDashResults);
        Level1Script.Level1Bool = true;
        var finish = PlayLevel1();
        finish();

        // Each share button is pressed twice: both presses open a URL, but the reward popup and
        // the unlock count rise only once.
        for (int press = 0; press < 2; press++) { Results().ShareTwitter(); World.Run(0.3f); }
        Assert.Equal(2, Application.openedURLs.Count(u => u.StartsWith("http://twitter.com/intent/tweet?text=") && u.Contains("Level+1")));
        Assert.Single(World.Named("Unlock28(Clone)"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
        // The same one-time rule holds here, with Unlock74 bringing CharactersUnlocked from 5 to
        // 7.
        for (int press = 0; press < 2; press++) { Results().FacebookButton(); World.Run(0.3f); }
        Assert.Equal(2, Application.openedURLs.Count(u => u.StartsWith("http://www.facebook.com/dialog/feed?app_id=")));
        Assert.Single(World.Named("Unlock74(Clone)"));
        Assert.Equal(7, PlayerPrefs.GetInt("CharactersUnlocked"));

        // secretKeyBool is set just before the restart so the test can check that the restart
        // clears it.
        DashPlayer.secretKeyBool = true;
        Results().RestartButton();
        Engine.Frame();
        // loadCount 2 counts the first entry plus the restart's reload of scene 3, and the
        // previous run's results canvas is gone.
        Assert.Equal(2, SceneManager.loadCount);
        Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
        Assert.True(Level1Script.Level1Bool);
        Assert.False(DashPlayer.secretKeyBool);
        Assert.Empty(World.Named("LevelCompleteCanvas"));

        finish();
        // The menu path goes to scene 1, shows one ad, clears the level flag and resets the load
        // counter.
        Results().MenuButton();
        Engine.Frame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1, UnityEngine.Advertisements.Advertisement.shownCount);
        Assert.False(Level1Script.Level1Bool);
        Assert.Equal(0, TriesCounter.countLoads);
    }

    [Fact]
    public void J26_PracticeFinishSavesOnlyPracticeAndXPAndUnlocksComeOnce()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        World.Prefab("LevelCompleteCanvas", BuildDashResults);
        Level1Script.Level1Bool = true;
        // In practice mode the finish saves only Level1Practice and shows the practice panel; its
        // award gives Unlock5 but leaves Level at 0.
        DashPlayer.inPractice = true;
        var finish = PlayLevel1();
        finish();
        Assert.Equal(1, PlayerPrefs.GetInt("Level1Practice"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level1Percentage"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level1Complete"));
        Assert.True(Results().PracticeComplete.activeSelf);
        Assert.False(Results().LevelComplete.activeSelf);
        World.Run(2.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.Single(World.Named("Unlock5(Clone)"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));

        Results().RestartButton();
        Engine.Frame();
        // RestartButton reloads scene 3 and the explicit LoadScene loads it again, so countLoads
        // reaches 2; the next finish then leaves Level1Attempt at 0.
        SceneManager.LoadScene(3);
        Engine.Frame();
        Assert.Equal(2, TriesCounter.countLoads);
        finish();
        Assert.Equal(0, PlayerPrefs.GetInt("Level1Attempt"));
        // The 6.1 s run covers three 2 s award steps: the practice badge plays, the attempt badge
        // does not, Level becomes 2 and one character unlocks.
        World.Run(6.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        Assert.Equal(6, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Single(Results().LevelPracticeAnim.played);
        Assert.Empty(Results().LevelAttemptAnim.played);

        // The third finish plays the completion badge; Level stays at 2 while CharactersUnlocked
        // rises to 7.
        Results().RestartButton();
        Engine.Frame();
        finish();
        World.Run(6.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        Assert.Equal(7, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Single(Results().LevelCompleteAnim.played);
        Assert.Empty(World.Named("Unlock6"));
    }

    /// <summary>The wave level's player with what its death routine reaches: sound, music, camera, effects.</summary>
    static DashPlayer BuildDashPlayer()
    {
        GameObject go = World.Go("Player");
        go.tag = "Player";
        go.AddComponent<TrailRenderer>();
        go.AddComponent<AssignTrailColorWave>().particleSystem01 = go.GetComponent<TrailRenderer>();
        go.AddComponent<Controller2D>();
        var p = go.AddComponent<DashPlayer>();
        p.player = go.transform;
        p.switchModeParticle = World.Add<ParticleSystem>("SwitchParticle", go);
        p.moveParticle = World.Add<ParticleSystem>("MoveParticle", go);
        p.moveParticleGO = p.moveParticle.gameObject;
        p.deathParticle = Engine.Prefab(World.Go("DeathParticle"));
        p.switchPowersAnim = World.Anim(World.Go("Powers", go), "Normal", "WaveDown");
        p.CameraAnim = World.Anim(World.Go("Camera"), "CameraFix");
        p.boardAnim = World.Anim(World.Go("BoardAnim", go), "BoardAnim02");
        p.topCollideAnim = World.Anim(World.Go("TopCollide"), "TopCollideAnimOut");
        p.BottomCollideAnim = World.Anim(World.Go("BottomCollide"), "BottomCollideAnimOut");
        p.showSpaceship = World.Go("Spaceship", go);
        p.showJetpack = World.Go("Jetpack", go);
        p.showBoard = World.Go("Board", go);
        p.audioSource = World.Add<AudioSource>("LevelMusic");
        var music = World.Add<MusicOff>("Music");
        music.musicPlayer = music.GetComponent<AudioSource>();
        p.MUSICgameObject = music.gameObject;
        p.AUDIOgameObject = World.Go("Audio");
        p.AUDIOgameObject.AddComponent<PlayAudioDash>();
        p.AUDIOgameObject.AddComponent<VictoryMusic>();
        p.MAINCANVASgameObject = World.Go("MainCanvas");
        p.POOLgameObject = World.Go("Pool");
        return p;
    }

    /// <summary>The wave results prefab: award badges, sound, wave, time and congratulation texts.</summary>
    static void BuildWaveResults(GameObject root)
    {
        var r = root.AddComponent<Level7CompleteCanvas>();
        r.text1 = World.Add<Text>("Text1", root);
        r.NextLevelGO = World.Go("NextLevel", root);
        r.NextLevelGO.SetActive(false);
        r.LEVELCOMPLETEgameObject = World.Go("Popups", root);
        var audio = World.Add<AudioSource>("Audio", root);
        r.AUDIOgameObject = audio.gameObject;
        audio.gameObject.AddComponent<PlayAudioDash>();
        // The wave screen keeps the dash field names, but the objects are named by milestone: the
        // practice field holds Wave1, the complete field Wave2 and the attempt field Wave3.
        r.LevelCompleteImage = World.Add<Image>("Wave2", root);
        r.LevelAttemptImage = World.Add<Image>("Wave3", root);
        r.LevelPracticeImage = World.Add<Image>("Wave1", root);
        r.LevelSecretImage = World.Add<Image>("Secret", root);
        r.LevelDemonSecretImage = World.Add<Image>("DemonSecret", root);
        r.LevelCompleteAnim = World.Anim(r.LevelCompleteImage.gameObject, "Award");
        r.LevelAttemptAnim = World.Anim(r.LevelAttemptImage.gameObject, "Award");
        r.LevelPracticeAnim = World.Anim(r.LevelPracticeImage.gameObject, "Award");
        r.LevelSecretAnim = World.Anim(r.LevelSecretImage.gameObject, "Award");
        r.LevelDemonSecretAnim = World.Anim(r.LevelDemonSecretImage.gameObject, "Award");
        r.LevelCompleteSprite04 = new Sprite("tier04");
        var end = World.Go("WaveEnd", root).AddComponent<WaveEnd>();
        end.txt = World.Add<Text>("WaveText", root);
        end.txt2 = World.Add<Text>("TimeText", root);
        World.Go("Congrats", root).AddComponent<EndlessCongratsText>().txt = World.Add<Text>("CongratsText", root);
        var last = World.Go("LastWave", root).AddComponent<LastWaveText>();
        last.txt = World.Add<Text>("LastWaveLabel", root);
        // The label starts as "Last wave"; the level 8 check expects the results screen to change
        // it to "Wave 15", and the other levels leave it as it is.
        last.txt.text = "Last wave";
    }

    /// <summary>
    /// Finds the instance spawned from the "LevelCompleteEndless" prefab by clone name, so a call
    /// fails when no wave results are shown.
    /// </summary>
    static Level7CompleteCanvas WaveResults() { return World.Named("LevelCompleteEndless(Clone)")[0].GetComponent<Level7CompleteCanvas>(); }

    /// <summary>Level 7 as its scene holds it: player, spawner with pooled obstacles, level script, wave and background counters, and the fade-out edge.</summary>
    static DashPlayer BuildLevel7()
    {
        DashPlayer p = BuildDashPlayer();
        var obstacle = World.Go("Obstacle");
        obstacle.AddComponent<BoxCollider2D>();
        var despawn = obstacle.AddComponent<Level7Despawn>();
        despawn.thisTrans = obstacle.transform;
        Engine.Prefab(obstacle);
        var spawner = World.Add<SpawnLevel7>("Spawner");
        spawner.transform.position = new Vector3(0, 100, 0);
        // The only obstacle is a registered prefab carrying Level7Despawn; the tests count its
        // spawns through EZ_PoolManager.spawnCount.
        spawner.obj = new[] { obstacle.transform };
        spawner.objSpeed1 = Engine.Prefab(World.Go("Speed1")).transform;
        spawner.objSpeed2 = Engine.Prefab(World.Go("Speed2")).transform;
        spawner.objSpeed3 = Engine.Prefab(World.Go("Speed3")).transform;
        spawner.secretKey = Engine.Prefab(World.Go("SecretKey")).transform;
        spawner.secretDemonKey = Engine.Prefab(World.Go("DemonKey")).transform;
        var fadeOut = World.Add<BoxCollider2D>("FadeOut");
        fadeOut.isTrigger = true;
        fadeOut.tag = "FadeOutTag";
        fadeOut.transform.position = spawner.transform.position;
        var level = World.Add<Level7Script>("Level7");
        level.PLAYERgameObject = p.gameObject;
        level.SPAWNgameObject = spawner.gameObject;
        var wave = World.Add<Text>("WaveCounter");
        wave.gameObject.AddComponent<WaveCounter>().waveAnim = World.Anim(wave.gameObject, "Wave");
        var bg = World.Add<BackgroundCounter>("Background");
        bg.BackgroundAnim = World.Anim(World.Go("BackgroundImage"), "Pulse");
        bg.mainParticles = World.Add<ParticleSystem>("MainParticles");
        bg.MAINgameObject = World.Add<Image>("MainGradient").gameObject;
        bg.MAINgameObject.AddComponent<MainGradientScript>().blueSprite = new Sprite("blue");
        bg.mainAnim = World.Anim(bg.MAINgameObject, "FadeIn");
        bg.SECONDARYgameObject = World.Add<Image>("SecondGradient").gameObject;
        bg.SECONDARYgameObject.AddComponent<MainGradientScript>();
        bg.secondaryAnim = World.Anim(bg.SECONDARYgameObject, "FadeOut");
        bg.CameraAnim = World.Anim(World.Go("BgCamera"), "CameraWubWub2", "CameraMoveIn", "CameraMoveOut");
        // The tests expect Spawner and WaveCounter, which are set on the player here, to be gone
        // after Die.
        p.SPAWNgameObject = spawner.gameObject;
        p.LEVELSCRIPTgameObject = level.gameObject;
        p.WAVETEXTgameObject = wave.gameObject;
        return p;
    }

    /// <summary>Puts an "EndlessRespawn" hazard on the player and runs the death to the results screen.</summary>
    static void Die(DashPlayer p)
    {
        // The hazard is placed on the player, so the next frame's overlap triggers the
        // "EndlessRespawn" death; the 0.8 s run and the final frame bring the death to the results
        // screen.
        var hazard = World.Add<BoxCollider2D>("Hazard");
        hazard.isTrigger = true;
        hazard.tag = "EndlessRespawn";
        hazard.transform.position = p.transform.position;
        Engine.Frame();
        World.Run(0.8f);
        Engine.Frame();
    }

    /// <summary>A fresh run that enters wave level 7 (scene 9); p[0] is the player of the latest load.</summary>
    static DashPlayer[] StartLevel7()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        World.Prefab("LevelCompleteEndless", BuildWaveResults);
        Level7Script.Level7Bool = true;
        DashPlayer[] p = new DashPlayer[1];
        // p is a one-element array so the handler can replace the player on every scene 9 load and
        // callers holding the array see the new one; after RestartButton the second wave test dies
        // with the rebuilt p[0].
        SceneManager.sceneLoaded += (s, m) => { if (s.buildIndex == 9) p[0] = BuildLevel7(); };
        EnterScene(9);
        return p;
    }

    [Fact]
    public void J28_WaveLevel7SpawnsAndCountsWavesAndDeathSavesTheRunAndShowsTheWaveResults()
    {
        DashPlayer[] p = StartLevel7();
        // A 40 s run reaches wave 6.
        World.Run(40f);
        Assert.Equal("WAVE\n6", World.Named("WaveCounter")[0].GetComponent<Text>().text);
        // Obstacles every 3.75 s from 1.875 s, every 1.875 s once the speed-up comes at 14.9 s.
        Assert.Equal(4 + 13 + 1, EZ_Pooling.EZ_PoolManager.spawnCount);
        Assert.Single(World.Named("Obstacle(Clone)"));
        Assert.Contains("CameraMoveOut", World.Named("BgCamera")[0].GetComponent<Animation>().played);
        Assert.Equal("blue", World.Named("MainGradient")[0].GetComponent<Image>().sprite.name);

        Die(p[0]);
        // Dying at wave 6 sets only the first milestone flag and a best of 6.
        Assert.Equal(1, PlayerPrefs.GetInt("Level7wave1"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level7wave2"));
        Assert.Equal(6, PlayerPrefs.GetInt("Level7wavebest"));
        Assert.Empty(World.Named("Spawner"));
        Assert.Empty(World.Named("WaveCounter"));
        Assert.Equal(1f, Time.timeScale);
        // The count is taken here to check that nothing more spawns while the results are shown.
        int spawned = EZ_Pooling.EZ_PoolManager.spawnCount;
        Level7CompleteCanvas r = WaveResults();
        Assert.True(r.NextLevelGO.activeSelf);
        Assert.Equal("Wave: 6", TextOf("WaveText"));
        // The test accepts any one of four messages.
        Assert.Contains(TextOf("CongratsText"), new[] { "Way to go!", "WOW! Nice Work!", "Congratulations!", "Awesome!" });
        Assert.Equal("Last wave", TextOf("LastWaveLabel"));

        // After 2.1 s the first milestone badge, which is the practice slot showing Wave1,
        // switches to tier04 with Unlock33 and one more character.
        World.Run(2.1f);
        Assert.Single(r.LevelPracticeAnim.played);
        Assert.Equal("tier04", r.LevelPracticeImage.sprite.name);
        Assert.Single(World.Named("Unlock33(Clone)"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Empty(r.LevelCompleteAnim.played);
        Assert.Equal(spawned, EZ_Pooling.EZ_PoolManager.spawnCount);

        r.NextLevel();
        Engine.Frame();
        // From level 7, NextLevel goes to scene 10 and hands the static flag to level 8.
        Assert.Equal(10, SceneManager.GetActiveScene().buildIndex);
        Assert.True(Level8Script.Level8Bool);
        Assert.False(Level7Script.Level7Bool);
    }

    [Fact]
    public void J28_WaveMilestonesAndXPComeOnceTheBestIsKeptAndRestartOrMenuLeaveTheResults()
    {
        DashPlayer[] p = StartLevel7();
        // A 113 s run reaches wave 16, and the three milestone flags add up to 3.
        World.Run(113f);
        Die(p[0]);
        Assert.Equal(16, PlayerPrefs.GetInt("Level7wavebest"));
        Assert.Equal(3, PlayerPrefs.GetInt("Level7wave1") + PlayerPrefs.GetInt("Level7wave2") + PlayerPrefs.GetInt("Level7wave3"));
        // Three 2 s award steps fit in 6.1 s: Level reaches 10 and CharactersUnlocked reaches 7.
        World.Run(6.1f);
        Assert.Equal(10, PlayerPrefs.GetInt("Level"));
        Assert.Equal(7, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Single(WaveResults().LevelAttemptAnim.played);

        WaveResults().RestartButton();
        Engine.Frame();
        Assert.Equal(9, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal("WAVE\n1", World.Named("WaveCounter")[0].GetComponent<Text>().text);
        // After the restart a 10 s run gets only to wave 2; the best stays 16, and Level and the
        // unlock count do not change.
        World.Run(10f);
        Die(p[0]);
        Assert.Equal(16, PlayerPrefs.GetInt("Level7wavebest"));
        Assert.Equal("Wave: 2", TextOf("WaveText"));
        World.Run(6.1f);
        Assert.Equal(10, PlayerPrefs.GetInt("Level"));
        Assert.Equal(7, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Empty(World.Named("Unlock"));

        WaveResults().MenuButton();
        Engine.Frame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1, UnityEngine.Advertisements.Advertisement.shownCount);
        Assert.False(Level7Script.Level7Bool);
    }

    /// <summary>Fills a scene script's unset fields with blank scene objects: prefabs for Transforms, a
    /// "Pulse" clip for Animations, particle systems, and gradient images for GameObjects.</summary>
    static void Wire(Component c)
    {
        // Only public instance fields that are still null are filled, so references set beforehand
        // are kept and value-type fields are never touched.
        foreach (var f in c.GetType().GetFields().Where(f => !f.IsStatic && f.GetValue(c) == null))
        {
            if (f.FieldType == typeof(Transform)) f.SetValue(c, Engine.Prefab(World.Go(f.Name)).transform);
            // Array fields get a one-element array holding a single prefab.
            if (f.FieldType == typeof(Transform[])) f.SetValue(c, new[] { Engine.Prefab(World.Go(f.Name)).transform });
            if (f.FieldType == typeof(Animation)) f.SetValue(c, World.Anim(World.Go(f.Name), "Pulse"));
            if (f.FieldType == typeof(ParticleSystem)) f.SetValue(c, World.Add<ParticleSystem>(f.Name));
            // GameObject fields get an Image carrying MainGradientScript, named after the field.
            if (f.FieldType == typeof(GameObject)) f.SetValue(c, World.Add<Image>(f.Name).gameObject.AddComponent<MainGradientScript>().gameObject);
        }
    }

    [Fact]
    public void J28_WaveLevels8To10And15SpawnCountAndChangeBackgroundsAndDeathSavesTheirOwnWave()
    {
        // Each row gives the level number, scene index, the action that sets its static flag, its
        // script, spawner, wave counter and background types, and the wave the counter should read
        // after 19 s.
        var levels = new (int level, int scene, System.Action flag, System.Type script, System.Type spawner, System.Type counter, System.Type background, int waves)[]
        {
            (8, 10, () => Level8Script.Level8Bool = true, typeof(Level8Script), typeof(SpawnLevel7), typeof(WaveCounterLv8), typeof(BackgroundCounterLv8), 3),
            (9, 11, () => Level9Script.Level9Bool = true, typeof(Level9Script), typeof(SpawnLevel7), typeof(WaveCounterLv9), typeof(BackgroundCounterLv9), 4),
            (10, 12, () => Level10Script.Level10Bool = true, typeof(Level10Script), typeof(SpawnLevel10), typeof(WaveCounterLv10), typeof(BackgroundCounterLv10), 2),
            (15, 17, () => Level15Script.Level15Bool = true, typeof(Level15Script), typeof(SpawnLevel15), typeof(WaveCounterLv15), typeof(BackgroundCounterLv15), 4),
        };
        foreach (var l in levels)
        {
            World.Fresh();
            World.Prefab("LevelCompleteEndless", BuildWaveResults);
            l.flag();
            EnterScene(l.scene);
            DashPlayer p = BuildDashPlayer();
            var spawner = World.Go("Spawner");
            Wire(spawner.AddComponent(l.spawner));
            var script = World.Go("LevelScript");
            Component levelScript = script.AddComponent(l.script);
            // The player and spawner are set before Wire, so Wire keeps them and fills only the
            // fields still empty.
            l.script.GetField("PLAYERgameObject").SetValue(levelScript, p.gameObject);
            l.script.GetField("SPAWNgameObject").SetValue(levelScript, spawner);
            Wire(levelScript);
            var wave = World.Add<Text>("WaveCounter");
            Wire(wave.gameObject.AddComponent(l.counter));
            var background = World.Go("Background").AddComponent(l.background);
            Wire(background);
            p.SPAWNgameObject = spawner;
            p.LEVELSCRIPTgameObject = script;
            p.WAVETEXTgameObject = wave.gameObject;

            // The first 10 s must produce spawns, and the next 9 s must add more, so spawning is
            // shown to keep going.
            World.Run(10f);
            int spawned = EZ_Pooling.EZ_PoolManager.spawnCount;
            Assert.True(spawned > 0, "level " + l.level);
            World.Run(9f);
            Assert.True(EZ_Pooling.EZ_PoolManager.spawnCount > spawned, "level " + l.level);
            Assert.Equal("WAVE\n" + l.waves, wave.text);
            // BackgroundAnim is read by reflection because each level has its own background type;
            // it must have played more than four times.
            Assert.True(((Animation)l.background.GetField("BackgroundAnim").GetValue(background)).played.Count > 4, "level " + l.level);

            Die(p);
            // Death saves the best under the level's own key, such as "Level8wavebest" for level
            // 8.
            Assert.Equal(l.waves, PlayerPrefs.GetInt("Level" + l.level + "wavebest"));
            Assert.Equal("Wave: " + l.waves, TextOf("WaveText"));
            Assert.Equal(l.level == 8 ? "Wave 15" : "Last wave", TextOf("LastWaveLabel"));
            Assert.Empty(World.Named("Spawner"));
        }
    }
}

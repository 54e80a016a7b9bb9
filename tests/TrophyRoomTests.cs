/*
 * Checks the trophy room scene: the first visit grants the Unlock27 reward once, the exit door
 * leads back to the menu, and each trophy script lights up only for its own Unlock key. BuildRoom
 * assembles the player, the room scripts, the canvas and the door. The second test builds all 80
 * trophies and the Level 1 all-trophies button for every key set drawn from Keys.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class TrophyRoomTests
{
    /// <summary>The Unlock key each level's five trophies stand for: award 1..4, then practice (5).</summary>
    static readonly int[][] Keys =
    {
        new[] { 5, 6, 7, 8, 63 }, new[] { 9, 10, 11, 12, 64 }, new[] { 13, 14, 15, 16, 65 },
        new[] { 17, 18, 19, 20, 66 }, new[] { 21, 22, 23, 24, 67 }, new[] { 29, 30, 31, 32, 68 },
        new[] { 33, 34, 35, 36, 69 }, new[] { 37, 38, 39, 40, 70 }, new[] { 41, 42, 43, 44, 71 },
        new[] { 55, 56, 57, 58, 72 }, new[] { 59, 60, 61, 62, 73 }, new[] { 79, 80, 81, 82, 83 },
        new[] { 84, 85, 86, 87, 88 }, new[] { 89, 90, 91, 92, 93 }, new[] { 94, 95, 96, 97, 98 },
        new[] { 101, 102, 103, 104, 105 },
    };

    /// <summary>A trophy room player: DashPlayer with what its Awake and normalFunc touch.</summary>
    static DashPlayer Player()
    {
        GameObject music = World.Go("Music");
        music.AddComponent<MusicOff>().musicPlayer = music.GetComponent<AudioSource>();
        DashPlayer p = World.Add<DashPlayer>("Player");
        p.tag = "Player";
        p.MUSICgameObject = music;
        p.moveParticle = p.gameObject.AddComponent<ParticleSystem>();
        p.switchModeParticle = p.gameObject.AddComponent<ParticleSystem>();
        p.showSpaceship = World.Go("Spaceship", p.gameObject);
        p.showJetpack = World.Go("Jetpack", p.gameObject);
        p.showBoard = World.Go("Board", p.gameObject);
        p.switchPowersAnim = World.Anim(World.Go("Powers"), "Normal");
        return p;
    }

    /// <summary>Scene 2: the player, the room scripts, the menu canvas and the exit door at x = 20.</summary>
    static (DashPlayer player, AudioSource sound, GameObject canvas, GameObject door) BuildRoom()
    {
        DashPlayer p = Player();
        World.Add<TrophyRoomScript>("Room").PLAYERgameObject = p.gameObject;
        GameObject canvas = World.Go("MainCanvas");
        InitTrophyRoom init = World.Add<InitTrophyRoom>("Init");
        init.PLAYERgameObject = p.gameObject;
        init.MAINCANVASgameObject = canvas;
        init.audioSource = init.gameObject.AddComponent<AudioSource>();
        GameObject door = World.Go("Door");
        door.transform.position = new Vector3(20, 0, 0);
        // A 2D trigger, so a player standing on it at x 20 sets off the exit.
        door.AddComponent<BoxCollider2D>().isTrigger = true;
        door.AddComponent<EndTrophyRoom>();
        return (p, init.audioSource, canvas, door);
    }

    [Fact]
    public void J32_FirstVisitGivesTheUnlock27RewardOnceAndTheDoorLeadsBackToTheMenu()
    {
        World.Fresh();
        World.Prefab("Unlocks/Unlock27");
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        var room = BuildRoom();
        Engine.Frame();
        Assert.Equal(new[] { "Normal", "Normal" }, room.player.switchPowersAnim.played);
        Assert.True(EndTrophyRoom.trophyBool);
        // The reward is not out at 0.1 s but is by 0.25 s: one sound plays, it is parented to the
        // main canvas, saved as Unlock27 and counted, so CharactersUnlocked goes from 4 to 5.
        World.Run(0.1f);
        Assert.Empty(World.Named("Unlock27"));
        World.Run(0.15f);
        Assert.Single(room.sound.played);
        Assert.Same(room.canvas.transform, World.Named("Unlock27(Clone)").Single().transform.parent);
        Assert.Equal(1, PlayerPrefs.GetInt("Unlock27"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));

        // Standing on the door for 0.05 s loads build index 1, the menu.
        room.player.transform.position = room.door.transform.position;
        World.Run(0.05f);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);

        // Back in scene 2 with Unlock27 already saved, a new room plays no sound, makes no reward
        // and leaves the count at 5.
        SceneManager.LoadScene(2);
        Engine.Frame();
        room = BuildRoom();
        World.Run(0.5f);
        Assert.Empty(room.sound.played);
        Assert.Empty(World.Named("Unlock27"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
    }

    [Fact]
    public void J32_EachUnlockKeyLightsExactlyItsOwnTrophyAndLevel1AllNeedsAllFour()
    {
        // Looks up each trophy script by name in the same assembly as TrophyRoomScript, so
        // Trophy3Level2 is trophy 3 of level 2.
        Type Trophy(int t, int l) => typeof(TrophyRoomScript).Assembly.GetType("Trophy" + t + "Level" + l);
        Sprite earned = new Sprite("earned"), blank = new Sprite("blank");
        // Every key alone, then 5, 6, 7 and then 5, 6, 7, 8, which are three and then all four of
        // the first row's award keys.
        foreach (int[] set in Keys.SelectMany(k => k).Select(k => new[] { k }).Append(new[] { 5, 6, 7 }).Append(new[] { 5, 6, 7, 8 }))
        {
            World.Fresh();
            foreach (int k in set) PlayerPrefs.SetInt("Unlock" + k, 1);
            // 16 levels × 5 trophies = 80 images, each starting blank with its script holding the
            // earned sprite, paired with the key that Keys gives for it.
            var shown = Enumerable.Range(1, 16).SelectMany(l => Enumerable.Range(1, 5).Select(t =>
            {
                Image img = World.Add<Image>("T" + t + "L" + l);
                img.sprite = blank;
                Component c = img.gameObject.AddComponent(Trophy(t, l));
                c.GetType().GetField("sprite").SetValue(c, earned);
                return (key: Keys[l - 1][t - 1], img);
            })).ToList();
            TrophiesLevel1AllButton all = World.Add<Image>("All").gameObject.AddComponent<TrophiesLevel1AllButton>();
            all.sprite = earned;
            Engine.Frame();
            foreach (var (key, img) in shown)
                Assert.True(set.Contains(key) == (img.sprite == earned), img.name + " with Unlock" + string.Join(",", set));
            // Only the four-key set has length 4, so only it may light the All button; a single
            // key or three of the four must not.
            Assert.Equal(set.Length == 4, all.GetComponent<Image>().sprite == earned);
        }
    }
}

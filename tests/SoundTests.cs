/*
 * Checks the audio scripts: saved song and sound numbers choose clips, the opening music fades in,
 * the music turns off and on, and each sound method plays its own clip. Sound<T> names every clip
 * after the field it fills, so the names Played returns show which field each call used.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests
{
    /// <summary>Adds the script with an AudioSource and wires every public AudioClip field with a clip named after it.</summary>
    static T Sound<T>(string name) where T : Component
    {
        GameObject go = World.Go(name);
        // An existing AudioSource is reused, so every AudioSource field on the script points at
        // the one the test reads.
        AudioSource source = go.GetComponent<AudioSource>() ?? go.AddComponent<AudioSource>();
        T c = go.AddComponent<T>();
        foreach (var f in typeof(T).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
            f.SetValue(c, new AudioClip(f.Name));
        foreach (var f in typeof(T).GetFields().Where(f => f.FieldType == typeof(AudioSource)))
            f.SetValue(c, source);
        return c;
    }

    static string[] Played(Component c) { return c.GetComponent<AudioSource>().played.Select(p => p?.name).ToArray(); }

    [Fact]
    public void J34_SavedSongsAndSoundsPlayTheirClipsTheMusicFadesInAndTurnsOffAndOn()
    {
        World.Fresh();
        // Menu song 3 plays clip03, but practice song 2 plays practice03: one saved number maps
        // straight to its field, the other to the field one above it.
        PlayerPrefs.SetInt("CurrentMenuSong", 3);
        PlayerPrefs.SetInt("CurrentPracticeSong", 2);
        DashPlayer.inPractice = true;
        AssignMenuSong menu = Sound<AssignMenuSong>("MenuMusic");
        PracticeMusic practice = Sound<PracticeMusic>("LevelMusic");
        MusicOff off = Sound<MusicOff>("Music");
        FadeSoundBegin fade = Sound<FadeSoundBegin>("Fade");
        fade.musicPlayer.volume = 1;
        off.musicPlayer.volume = 0.2f;
        Engine.Frame();
        Assert.Equal(new[] { "clip03" }, Played(menu));
        Assert.Equal(new[] { "practice03" }, Played(practice));
        // On start MusicOff raises its player from 0.2 to 1, and FadeSoundBegin drops its player
        // from 1 to 0.05 so it can fade in from there.
        Assert.Equal(1f, off.musicPlayer.volume);
        Assert.Equal(0.05f, fade.musicPlayer.volume);

        float last = 0;
        // Seven 0.3 s steps, 2.1 s in all, each raise the volume, which ends at 0.5.
        for (int i = 0; i < 7; i++)
        {
            World.Run(0.3f);
            Assert.True(fade.musicPlayer.volume > last);
            last = fade.musicPlayer.volume;
        }
        Assert.Equal(0.5f, last);
        off.MusicTurnOff();
        Assert.Equal(0f, off.musicPlayer.volume);
        off.MusicTurnOn();
        Assert.Equal(1f, off.musicPlayer.volume);

        DashPlayer.inPractice = false;
        PracticeMusic normal = Sound<PracticeMusic>("LevelMusic2");
        Engine.Frame();
        Assert.Equal("originalMusic", normal.GetComponent<AudioSource>().clip.name);
        Assert.Empty(Played(normal));

        VictoryMusic victory = Sound<VictoryMusic>("Victory");
        PlayAudioDash dash = Sound<PlayAudioDash>("Audio");
        Engine.Frame();
        // Indices 0 to 11: the menu clip is checked only up to 9, where it is clip0 followed by
        // the index, and victory index i plays victory i + 1 written with two digits.
        for (int i = 0; i < 12; i++)
        {
            PlayerPrefs.SetInt("CurrentMenuSong", i);
            PlayerPrefs.SetInt("CurrentVictorySong", i);
            PlayerPrefs.SetInt("CurrentDeathSound", i);
            menu.DisplayNumber();
            victory.PlayVictorySongFunc();
            dash.PlayDeathSound();
            if (i > 9) continue;
            Assert.Equal("clip0" + i, menu.thisRenderer.clip.name);
            Assert.Equal("victory" + (i + 1).ToString("00"), Played(victory).Last());
        }
        // Death index i plays deathSound i + 1, so twelve calls give deathSound01 to deathSound12.
        Assert.Equal(Enumerable.Range(1, 12).Select(i => "deathSound" + i.ToString("00")), Played(dash));
        PlayerPrefs.SetInt("CurrentDeathSound", 12);
        // Index 12 adds no death clip: after the first twelve entries only the three other sounds
        // follow.
        dash.PlayDeathSound();
        dash.PlayPowerUp();
        dash.PlayAwardSound();
        dash.PlayCelebrationSound();
        Assert.Equal(new[] { "powerupSound", "awardSound", "celebrationSound" }, Played(dash).Skip(12));

        PlaySounds sounds = Sound<PlaySounds>("Sounds");
        PlaySoundsSlow slow = Sound<PlaySoundsSlow>("SoundsSlow");
        Engine.Frame();
        sounds.SlotMachineSound(); sounds.ClickSound(); sounds.NotUnlockedSound(); sounds.BeginningSound();
        sounds.NewHighscoreSound(); sounds.PointSound(); sounds.DeathSound();
        // NewHighscoreSound plays the newHighscore field, not one whose name ends in Sound.
        Assert.Equal(new[] { "slotMachineSound", "clickSound", "notUnlockedSound", "beginningSound", "newHighscore", "pointSound", "deathSound" }, Played(sounds));
        slow.ButtonSound00(); slow.ButtonSound01(); slow.ButtonSound02(); slow.ButtonSound03();
        slow.ButtonSound04(); slow.ButtonSound05(); slow.NewUnlockSound(); slow.DeathSound();
        Assert.Equal(Enumerable.Range(0, 6).Select(i => "buttonSound0" + i).Append("newUnlock").Append("deathSound"), Played(slow));
    }
}

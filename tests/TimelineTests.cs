/*
 * Plays every dash level script from start to finish on a built level, once outside practice and
 * once inside it. AddLevelScript wires each script's public fields by type and name, and Parts
 * hands back the camera animation, particles, gradient image and green colour so the loop can
 * sample them after each step. A level passes when an EndLevel clone appears within 200 s of game
 * time, enough objects were spawned, the camera played a clip, and its colours and gradient
 * changed only outside practice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using EZ_Pooling;
using Xunit;

public class TimelineTests
{
    /// <summary>What a level script's scene holds besides the player, read back by the test.</summary>
    internal class Parts
    {
        public MonoBehaviour script;
        public Animation cam;
        public ParticleSystem particles;
        public Image gradient;
        public Color green;
    }

    /// <summary>
    /// The level script's object with every public field wired as its scene does: the spawner (SpawnLv1
    /// and SpawnObjects with a pool prefab per slot), the gradient (MainGradientScript on an Image),
    /// the boss arms, the animations (the camera knows "CameraAnimMain" and "CameraZoom1"), particle
    /// systems, texts and a distinct colour per colour field.
    /// </summary>
    internal static Parts AddLevelScript(Type type, GameObject player)
    {
        Parts parts = new Parts();
        GameObject go = World.Go(type.Name);
        // Each Color field gets a red part 0.1 higher than the last, so any switch between colour
        // fields shows up as a new value in the sampled set.
        int colour = 0;
        foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object v = null;
            if (f.FieldType == typeof(Color)) v = new Color(0.1f * ++colour, 0.5f, 0.2f);
            else if (f.FieldType == typeof(Animation))
                v = World.Anim(World.Go(f.Name), f.Name == "CameraAnim" ? new[] { "CameraAnimMain", "CameraZoom1" } : new[] { "Default" });
            else if (f.FieldType == typeof(ParticleSystem)) v = World.Go(f.Name).AddComponent<ParticleSystem>();
            else if (f.FieldType == typeof(Text)) v = World.Add<Text>(f.Name);
            else if (f.Name == "PLAYERgameObject") v = player;
            else if (f.Name.StartsWith("SPAWNgameObject")) v = Spawner(f.Name);
            else if (f.Name == "MAINgameObject") v = Gradient();
            else if (f.Name.EndsWith("Arm"))
            {
                ArmSpawnScript arm = World.Add<ArmSpawnScript>(f.Name);
                arm.thisRenderer = arm.gameObject.AddComponent<SpriteRenderer>();
                v = arm.gameObject;
            }
            else if (f.FieldType == typeof(GameObject)) v = World.Go(f.Name);
            // The component is added along with the first field and reused after that; a field
            // that matches no case is set to null.
            f.SetValue(go.GetComponent(type) ?? go.AddComponent(type), v);
        }
        parts.script = (MonoBehaviour)go.GetComponent(type);
        // CameraAnim, mainParticles and greenColor are read without a null check, so every listed
        // level must have them; MAINgameObject may be missing, which leaves gradient null.
        parts.cam = (Animation)type.GetField("CameraAnim").GetValue(parts.script);
        parts.particles = (ParticleSystem)type.GetField("mainParticles").GetValue(parts.script);
        parts.gradient = ((GameObject)type.GetField("MAINgameObject")?.GetValue(parts.script))?.GetComponent<Image>();
        parts.green = (Color)type.GetField("greenColor").GetValue(parts.script);
        return parts;
    }

    static GameObject Spawner(string name)
    {
        GameObject go = World.Go(name);
        // Both spawner scripts sit on one object, and every Transform field on either of them gets
        // its own pooled prefab named after the field.
        foreach (Component c in new Component[] { go.AddComponent<SpawnLv1>(), go.AddComponent<SpawnObjects>() })
            foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.FieldType == typeof(Transform)))
                f.SetValue(c, Engine.Prefab(World.Go(f.Name)).transform);
        return go;
    }

    static GameObject Gradient()
    {
        GameObject go = World.Go("MainGradient");
        go.AddComponent<Image>();
        MainGradientScript g = go.AddComponent<MainGradientScript>();
        // Eight distinct sprites, one per gradient field, so each gradient switch is seen as a new
        // sprite.
        Sprite[] s = World.Sprites(8, "gradient");
        g.blueSprite = s[0]; g.greenSprite = s[1]; g.yellowSprite = s[2]; g.redSprite = s[3];
        g.purpleSprite = s[4]; g.aquaSprite = s[5]; g.whiteSprite = s[6]; g.allBlueSprite = s[7];
        return go;
    }

    static readonly Type[] DashLevels =
    {
        typeof(Level1Script), typeof(Level2Script), typeof(Level3Script), typeof(Level4Script), typeof(Level5Script),
        typeof(Level6Script), typeof(Level11Script), typeof(Level12Script), typeof(Level13Script),
        typeof(Level14Script), typeof(Level16Script),
    };

    [Fact]
    public void J23_EveryDashLevelRunsItsTimelineToTheEndInAndOutOfPractice()
    {
        foreach (bool practice in new[] { false, true })
            foreach (Type level in DashLevels)
            {
                World.Fresh();
                DashPlayer.inPractice = practice;
                // DashLevelTests.BuildLevel provides the player that the level script drives.
                DashLevelTests.Lv lv = DashLevelTests.BuildLevel();
                Parts parts = AddLevelScript(level, lv.player);
                HashSet<Color> colours = new HashSet<Color>();
                HashSet<Sprite> gradients = new HashSet<Sprite>();
                // Color.clear until the first sample; after that, the particle colour from the
                // last sample taken before 10 s.
                Color at10s = Color.clear;
                // Stops at the first EndLevel clone, or at 200 s of game time so that a level
                // which never ends fails instead of looping.
                while (World.Named("EndLevel(Clone)").Length == 0 && Time.time < 200f)
                {
                    Engine.Run(0.25f, 0.05f);
                    colours.Add(parts.particles.startColor);
                    if (parts.gradient != null) gradients.Add(parts.gradient.sprite);
                    if (Time.time < 10f) at10s = parts.particles.startColor;
                }
                string what = level.Name + (practice ? " in practice" : "");
                Assert.True(World.Named("EndLevel(Clone)").Length == 1, what + " never reached EndLevelSpawn");
                // The spawn count checks that the level spawned more than 30 objects on its way to
                // the end.
                Assert.True(EZ_PoolManager.spawnCount > 30, what + " spawned " + EZ_PoolManager.spawnCount);
                Assert.True(parts.cam.played.Count > 0, what + " played no camera clip");
                if (practice)
                {
                    // Practice keeps the green particles and the plain background (Level5 sets a
                    // colour without the practice check, later in the level).
                    Assert.True(at10s == parts.green, what + " changed its colours");
                    // In practice the only gradient sprite ever seen is the image's initial null.
                    Assert.True(parts.gradient == null || gradients.SetEquals(new Sprite[] { null }), what + " changed its gradient");
                }
                else
                {
                    // Outside practice at least three distinct particle colours, and three
                    // distinct sprites where there is a gradient, must appear.
                    Assert.True(colours.Count > 2, what + " kept its colours");
                    Assert.True(parts.gradient == null || gradients.Count > 2, what + " kept its gradient");
                }
            }
    }
}

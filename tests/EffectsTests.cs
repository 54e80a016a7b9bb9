using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests
{
    /// <summary>
    /// The script on a new object holding the given components first (for its GetComponent calls);
    /// each public Sprite/Texture field gets an asset named after the field, each unset component
    /// field a child object named after the field with that component (an Animation knows "anim").
    /// </summary>
    static T Make<T>(params Type[] own) where T : Component { return (T)Make(typeof(T), own); }

    static Component Make(Type type, params Type[] own)
    {
        GameObject go = World.Go(type.Name);
        foreach (Type t in own) go.AddComponent(t);
        Component c = go.AddComponent(type);
        foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.FieldType == typeof(Sprite)) f.SetValue(c, new Sprite(f.Name));
            else if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture(f.Name));
            else if (f.FieldType == typeof(Animation)) f.SetValue(c, World.Anim(World.Go(f.Name, go), "anim"));
            else if (typeof(Component).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
                f.SetValue(c, World.Go(f.Name, go).AddComponent(f.FieldType == typeof(Collider2D) ? typeof(BoxCollider2D) : f.FieldType));
        }
        return c;
    }

    /// <summary>The sprite or texture the script's object (or a child) shows.</summary>
    static string Shown(Component c)
    {
        Image i = c.GetComponentInChildren<Image>();
        if (i != null) return i.sprite?.name;
        SpriteRenderer s = c.GetComponentInChildren<SpriteRenderer>();
        if (s != null) return s.sprite?.name;
        return c.GetComponentInChildren<Renderer>().material.GetTexture("_MainTex")?.name;
    }

    static void At(float time) { World.Run(time - Time.time); }

    static T Field<T>(Component c, string name) { return (T)c.GetType().GetField(name).GetValue(c); }

    [Fact]
    public void J35_BackgroundsAndColoursChangeOnTheirSchedule()
    {
        World.Fresh();
        MainGradientScript bg = Make<MainGradientScript>(typeof(Image));
        Make<ChangeBackgroundLv16>().BackgroundGO = bg.gameObject;
        MenuGradient menu = Make<MenuGradient>();
        SlowChangeBackground slow = Make<SlowChangeBackground>();
        LogoChangeBackground logo = Make<LogoChangeBackground>(typeof(Camera));
        logo.color1 = Color.black; logo.color2 = Color.white;
        ColorChangeMat mat = Make<ColorChangeMat>(typeof(Renderer));
        ChangeHUDColor hud = Make<ChangeHUDColor>(typeof(Image));
        EverywhereImageScript every = Make<EverywhereImageScript>(typeof(Image));
        RotateBackgrounds rot = Make<RotateBackgrounds>();
        Engine.Frame();
        Assert.Equal(new Color(0, 0, 0, 0.5f), mat.GetComponent<Renderer>().material.color);
        Assert.Equal(new[] { "blackTex", "blackSprite", "whiteSprite" }, new[] { Shown(mat), Shown(hud), Shown(every) });

        double Logo() => Math.Round(logo.GetComponent<Camera>().backgroundColor.r, 1);
        var checks = new (float at, Func<object> seen, object expected)[]
        {
            (0.5f, () => Shown(bg), "blueSprite"), (1.0f, () => Shown(bg), "greenSprite"), (1.5f, () => Logo(), 0.5),
            (2.0f, () => Shown(bg), "yellowSprite"), (3.0f, () => Shown(bg), "redSprite"), (3.0f, () => Logo(), 1.0),
            (3.0f, () => Math.Round(rot.transform.eulerAngles.z), 60.0), (4.0f, () => Shown(bg), "blueSprite"),
            (4.3f, () => Shown(menu), "sprite01"), (4.45f, () => Shown(menu), "sprite02"), (6.0f, () => Logo(), 0.0),
            (8.7f, () => Shown(menu), "sprite02"), (8.85f, () => Shown(menu), "sprite01"),
            (15.15f, () => Shown(slow), null), (15.4f, () => Shown(slow), "sprite02"), (30.75f, () => Shown(slow), "sprite03"),
            (45.9f, () => Shown(slow), "sprite03"), (46.1f, () => Shown(slow), "sprite04"), (61.5f, () => Shown(slow), "sprite05"),
        };
        foreach (var (at, seen, expected) in checks.OrderBy(c => c.at))
        {
            At(at);
            Assert.True(Equals(expected, seen()), $"at {at}: {seen()} instead of {expected}");
        }

        World.Fresh();
        CameraColorChange cam = Make<CameraColorChange>(typeof(Camera));
        cam.purpleColor = Color.magenta; cam.whiteColor = Color.white; cam.blueColor = Color.blue;
        Camera camera = cam.GetComponent<Camera>();
        Color shown = camera.backgroundColor;
        var changes = new System.Collections.Generic.List<(float at, Color colour)>();
        while (Time.time < 59) { Engine.Frame(); if (camera.backgroundColor != shown) changes.Add((Time.time, shown = camera.backgroundColor)); }
        Assert.Equal(new[] { Color.red, Color.magenta, Color.white, Color.blue }, changes.Select(c => c.colour));
        Assert.InRange(changes[0].at, 54.8f, 55.4f);
        Assert.InRange(changes[3].at - changes[0].at, 2.55f, 2.65f);

        World.Fresh();
        DashPlayer.inPractice = true;
        bg = Make<MainGradientScript>(typeof(Image));
        Make<ChangeBackgroundLv16>().BackgroundGO = bg.gameObject;
        World.Run(2);
        Assert.Null(Shown(bg));
    }

    [Fact]
    public void J35_ColourCallsShowTheirSpriteAndTheRunnerOnesRestInPractice()
    {
        World.Fresh();
        Component[] scripts =
        {
            Make<MainGradientScript>(typeof(Image)), Make<ChangingGradient>(typeof(Image)),
            Make<GradientBackgroundChange>(typeof(Image)), Make<ChangeBackgroundColor>(),
            Make<ChangeFloorGradient>(), Make<ChangingBackground>(typeof(Renderer)),
        };
        Engine.Frame();
        foreach (Component c in scripts)
            foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                m.Invoke(c, null);
                string shown = Shown(c);
                string colour = shown.Replace("Sprite", "").Replace("Tex", "").ToLower();
                Assert.True(m.Name.ToLower().StartsWith(colour), c.GetType().Name + "." + m.Name + " shows " + shown);
            }

        TSPlayer.inPractice = true;
        foreach (Component c in scripts.Where(s => s is ChangingGradient || s is ChangingBackground))
        {
            string kept = Shown(c);
            foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                m.Invoke(c, null);
            Assert.Equal(kept, Shown(c));
        }
    }

    /// <summary>Two-sprite loop: secondSprite after the first wait, initSprite after the second, again and again.</summary>
    static (Type, (float, string)[]) Loop(Type t, float a, float b)
    {
        return (t, new[] { (0f, (string)null), (a, "secondSprite"), (a + b, "initSprite"), (2 * a + b, "secondSprite"), (2 * a + 2 * b, "initSprite") });
    }

    [Fact]
    public void J36_SpriteLoopsAndOneShotsRunOnTheirTimes()
    {
        var swaps = new[]
        {
            Loop(typeof(ChangeSpriteLv5), 0.825f, 0.825f), Loop(typeof(ChangeSpriteLv6), 0.5f, 0.5f),
            Loop(typeof(ChangeSpriteLv7), 0.46875f, 0.46875f), Loop(typeof(ChangeSpriteLv8), 0.55f, 0.55f),
            Loop(typeof(ChangeSpriteLv9), 0.46875f, 0.46875f), Loop(typeof(ChangeSpriteLv10), 0.45f, 0.45f),
            Loop(typeof(ChangeSpriteLv14), 0.65f, 0.65f), Loop(typeof(ChangeSpriteLv16), 0.475f, 0.475f),
            Loop(typeof(LavaScript), 0.42f, 0.42f), Loop(typeof(DisappearingSprite), 0.6f, 0.6f),
            Loop(typeof(CannonScript01), 0.9375f, 0.5f),
            (typeof(FireBallScript01), new[] { (0f, "initSprite"), (1.1875f, "secondSprite"), (1.3125f, "thirdSprite"), (1.4375f, "initSprite"), (2.625f, "secondSprite") }),
            (typeof(BossBlinkScript), new[] { (0f, "sprite01"), (2f, "sprite02"), (2.3f, "sprite01"), (4.3f, "sprite02") }),
            (typeof(ChangeSpriteShort), new[] { (0f, null), (0.41f, "secondSprite"), (0.82f, "initSprite"), (2f, "initSprite") }),
            (typeof(ChangeSpriteToo), new[] { (0f, null), (0.825f, "secondSprite"), (2f, "secondSprite") }),
            (typeof(HitmarkerScript), new[] { (0f, "sprite01"), (0.25f, "sprite02"), (0.5f, "sprite01"), (1.5f, "sprite01") }),
        };
        foreach (var (type, steps) in swaps)
        {
            World.Fresh();
            Component c = Make(type);
            string before = null;
            foreach (var (at, shows) in steps)
            {
                if (at > 0) { At(at - 0.04f); Assert.True(before == Shown(c), $"{type.Name} at {at - 0.04f}: {Shown(c)} instead of {before}"); }
                At(at + 0.09f);
                Assert.True(shows == Shown(c), $"{type.Name} at {at + 0.09f}: {Shown(c)} instead of {shows}");
                before = shows;
            }
        }

        World.Fresh();
        BossBlinkScript boss = Make<BossBlinkScript>();
        ChangeParticlesLv16 particles = Make<ChangeParticlesLv16>();
        particles.particles.startSize = 0.5f;
        ArmSpawnScript arm = Make<ArmSpawnScript>();
        GOImage go = Make<GOImage>();
        CDeath120 spin120 = Make<CDeath120>();
        CDeath160 spin160 = Make<CDeath160>();
        FadeNotes notes = Make<FadeNotes>();
        FadeStartSprite start = Make<FadeStartSprite>();
        PoliceTex police = Make<PoliceTex>(typeof(Renderer));
        CRandomSelect[] picks = Enumerable.Range(0, 60).Select(i => Make<CRandomSelect>(typeof(Renderer))).ToArray();
        Engine.Frame();
        Assert.Equal(0.4f, notes.sprite.color.a);
        Assert.Equal(0.7f, start.sprite.color.a);
        Assert.Equal("tex1", Shown(police));
        Assert.Equal(0.25f, go.sprite.color.a);
        string[] picked = picks.Select(Shown).ToArray();
        Assert.Equal(Enumerable.Range(1, 12).Select(i => "tex" + i).OrderBy(s => s), picked.Distinct().OrderBy(s => s));
        arm.changeSprite();
        Assert.Equal("sprite02", Shown(arm));
        At(0.25f);
        Assert.Equal("sprite02", Shown(arm));
        Assert.Equal(1f, go.sprite.color.a);
        At(0.5f);
        Assert.Equal("sprite01", Shown(arm));
        Assert.InRange(spin120.transform.eulerAngles.z, 120 * Time.time - 3, 120 * Time.time + 1);
        Assert.InRange(spin160.transform.eulerAngles.z, 160 * Time.time - 3, 160 * Time.time + 1);
        At(1.05f);
        Assert.Empty(World.Named("GOImage"));
        At(1.85f);
        Assert.Equal(0.5f, particles.particles.startSize);
        At(2.05f);
        Assert.Equal(0f, particles.particles.startSize);
        Assert.Equal("sprite02", Shown(boss));
        boss.gameObject.SetActive(false);
        boss.gameObject.SetActive(true);
        Assert.Equal("sprite01", Shown(boss));
        At(2.9f);
        Assert.Equal(0.5f, particles.particles.startSize);
        Assert.Equal(picked, picks.Select(Shown));
        At(4.15f);
        Assert.Equal("sprite02", Shown(boss));
    }
}

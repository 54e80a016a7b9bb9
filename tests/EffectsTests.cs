/*
 * Checks timed background, colour and sprite scripts, collision-driven effects and the auto-mode
 * notice by building each script on a bare object and running the test clock. Make fills the
 * script's public fields with named assets and child objects, so a check can tell which asset is
 * shown by its name. Shown reads that name from an Image, a SpriteRenderer or a renderer's
 * texture. At runs the clock to an absolute time, and Record places a tagged collider on a
 * script's trigger and logs a value frame by frame. When a test needs practice flags or
 * PlayerPrefs, it sets them before making the scripts.
 */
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
    /// field the object's own component of that type, else a child object named after the field with
    /// one (an Animation knows "anim").
    /// </summary>
    static T Make<T>(params Type[] own) where T : Component { return (T)Make(typeof(T), own); }

    /// <summary>
    /// The own components are added before the script, so they already exist when it is added. Only
    /// public instance fields are filled; fields of other types keep their defaults.
    /// </summary>
    static Component Make(Type type, params Type[] own)
    {
        GameObject go = World.Go(type.Name);
        foreach (Type t in own) go.AddComponent(t);
        Component c = go.AddComponent(type);
        foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Sprite and Texture fields are replaced even when already set, each with a new asset
            // named after the field, so a field blueSprite shows as blueSprite. Animation is
            // checked before the general component case, so it always gets a new child with the
            // clip anim. Other component fields are filled only when null: the object's own
            // component of that type comes first, and otherwise a child named after the field is
            // made with one.
            if (f.FieldType == typeof(Sprite)) f.SetValue(c, new Sprite(f.Name));
            else if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture(f.Name));
            else if (f.FieldType == typeof(Animation)) f.SetValue(c, World.Anim(World.Go(f.Name, go), "anim"));
            else if (typeof(Component).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
                f.SetValue(c, go.GetComponent(f.FieldType) ?? World.Go(f.Name, go).AddComponent(f.FieldType));
        }
        return c;
    }

    /// <summary>The sprite or texture the script's object (or a child) shows.</summary>
    static string Shown(Component c)
    {
        // The first of Image, SpriteRenderer and Renderer found on the object or its children
        // decides. An Image or SpriteRenderer with no sprite gives null.
        Image i = c.GetComponentInChildren<Image>();
        if (i != null) return i.sprite?.name;
        SpriteRenderer s = c.GetComponentInChildren<SpriteRenderer>();
        if (s != null) return s.sprite?.name;
        // Falls back to the name of the material's _MainTex texture; with no Renderer at all, this
        // throws.
        return c.GetComponentInChildren<Renderer>().material.GetTexture("_MainTex")?.name;
    }

    /// <summary>
    /// Takes an absolute time: from time 1.0, At(1.5f) runs half a second.
    /// </summary>
    static void At(float time) { World.Run(time - Time.time); }

    [Fact]
    public void J35_BackgroundsAndColoursChangeOnTheirSchedule()
    {
        World.Fresh();
        // The gradient needs its Image, and ChangeBackgroundLv16 drives that same object through
        // BackgroundGO.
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
        // After one frame, the material is black at half alpha, and the three scripts show their
        // black or white assets.
        Assert.Equal(new Color(0, 0, 0, 0.5f), mat.GetComponent<Renderer>().material.color);
        Assert.Equal(new[] { "blackTex", "blackSprite", "whiteSprite" }, new[] { Shown(mat), Shown(hud), Shown(every) });

        // The red channel of the logo camera's background, rounded to one decimal: 0 for black, 1
        // for white and 0.5 halfway.
        double Logo() => Math.Round(logo.GetComponent<Camera>().backgroundColor.r, 1);
        // Each check pairs a time with a reading and its expected value. Colour and angle readings
        // are doubles, so their expected numbers are written as doubles too, because Equals
        // compares the boxed values by type.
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
        // The table is grouped by script, not by time. Sorting makes the clock only run forward,
        // and because OrderBy is stable, checks at the same time keep their table order.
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
        // A changed background colour is logged with its time, so each colour is counted once
        // however long it stays.
        while (Time.time < 59) { Engine.Frame(); if (camera.backgroundColor != shown) changes.Add((Time.time, shown = camera.backgroundColor)); }
        Assert.Equal(new[] { Color.red, Color.magenta, Color.white, Color.blue }, changes.Select(c => c.colour));
        // The first change is due near 55 seconds, and all four colours pass within about 2.6
        // seconds of it.
        Assert.InRange(changes[0].at, 54.8f, 55.4f);
        Assert.InRange(changes[3].at - changes[0].at, 2.55f, 2.65f);

        World.Fresh();
        // In practice the gradient shows no sprite even 2 seconds in, whereas the first pass had
        // blueSprite by 0.5.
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
        // Every public instance method declared on each script is called with no arguments; a
        // method with parameters would make Invoke throw.
        foreach (Component c in scripts)
            foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                m.Invoke(c, null);
                string shown = Shown(c);
                // The shown asset's name, without Sprite or Tex and lower-cased, must begin the
                // method's name: a method starting with Blue must leave blueSprite or blueTex
                // showing.
                string colour = shown.Replace("Sprite", "").Replace("Tex", "").ToLower();
                Assert.True(m.Name.ToLower().StartsWith(colour), c.GetType().Name + "." + m.Name + " shows " + shown);
            }

        // With TSPlayer.inPractice set, ChangingGradient and ChangingBackground keep whatever they
        // showed when their methods are called again.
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
        // The first step expects nothing shown yet. With a at 0.9375 and b at 0.5, as for
        // CannonScript01, the swaps fall at 0.9375, 1.4375, 2.375 and 2.875 seconds.
        return (t, new[] { (0f, (string)null), (a, "secondSprite"), (a + b, "initSprite"), (2 * a + b, "secondSprite"), (2 * a + 2 * b, "initSprite") });
    }

    [Fact]
    public void J36_SpriteLoopsAndOneShotsRunOnTheirTimes()
    {
        // One-shot and uneven scripts list their steps directly. A step that repeats the previous
        // asset, as ChangeSpriteShort does at 2 seconds, checks that nothing changes again.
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
                // Each swap must not have happened 0.04 seconds before its time and must have
                // happened by 0.09 seconds after it. The first step, at 0, is only checked at
                // 0.09.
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
        // Sixty random picks must together cover tex1 to tex12 and nothing else, and at 2.9
        // seconds each object must still show its first pick.
        CRandomSelect[] picks = Enumerable.Range(0, 60).Select(i => Make<CRandomSelect>(typeof(Renderer))).ToArray();
        Engine.Frame();
        Assert.Equal(0.4f, notes.sprite.color.a);
        Assert.Equal(0.7f, start.sprite.color.a);
        Assert.Equal("tex1", Shown(police));
        Assert.Equal(0.25f, go.sprite.color.a);
        string[] picked = picks.Select(Shown).ToArray();
        // Both sides are sorted as strings, so tex10 comes before tex2 on each side alike.
        Assert.Equal(Enumerable.Range(1, 12).Select(i => "tex" + i).OrderBy(s => s), picked.Distinct().OrderBy(s => s));
        arm.changeSprite();
        Assert.Equal("sprite02", Shown(arm));
        At(0.25f);
        Assert.Equal("sprite02", Shown(arm));
        Assert.Equal(1f, go.sprite.color.a);
        At(0.5f);
        Assert.Equal("sprite01", Shown(arm));
        // At 0.5 seconds the angles should be near 60 and 80 degrees, still under 360, so no
        // wrap-around affects the comparison.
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
        // Turning the boss off and on restarts its blink at sprite01. The next sprite02 is due
        // about 2 seconds later, near 4.05, and is checked at 4.15.
        boss.gameObject.SetActive(true);
        Assert.Equal("sprite01", Shown(boss));
        At(2.9f);
        Assert.Equal(0.5f, particles.particles.startSize);
        Assert.Equal(picked, picks.Select(Shown));
        At(4.15f);
        Assert.Equal("sprite02", Shown(boss));
    }

    /// <summary>
    /// An object with the tag steps onto the target's trigger and stays for half a second; returns
    /// the values read each frame, repeats left out.
    /// </summary>
    static float[] Record(Component target, string tag, Func<float> read)
    {
        // The toucher's collider is not a trigger; the contact comes from the target's own trigger
        // collider.
        GameObject toucher = World.Go("Toucher");
        toucher.tag = tag;
        toucher.transform.position = target.transform.position;
        toucher.AddComponent<BoxCollider2D>();
        var seen = new System.Collections.Generic.List<float>();
        for (int f = 0; f < 30; f++)
        {
            float v = read();
            // A value is kept only when it differs from the last one kept, so a fade of 0, 0.35,
            // 0.7, 1 shows as those four numbers however many frames each lasts.
            if (seen.Count == 0 || seen[seen.Count - 1] != v) seen.Add(v);
            Engine.Frame();
        }
        UnityEngine.Object.Destroy(toucher);
        return seen.ToArray();
    }

    static void Touch(Component target, string tag) { Record(target, tag, () => 0); }

    [Fact]
    public void J37_CollisionEffectsReactOnlyToTheirTriggerTags()
    {
        World.Fresh();
        T Trigger<T>(int i) where T : Component
        {
            T c = Make<T>(typeof(BoxCollider2D));
            c.GetComponent<BoxCollider2D>().isTrigger = true;
            // Each trigger sits 10 units further along x, so touching one never reaches its
            // neighbours; index 4, the teleport, is at x 40.
            c.transform.position = new Vector3(10 * i, 0, 0);
            return c;
        }
        SpikeDropScript spike = Trigger<SpikeDropScript>(0);
        DestroyBoard board = Trigger<DestroyBoard>(1);
        ChangeSpriteOnPlayerHit hit = Trigger<ChangeSpriteOnPlayerHit>(2);
        ChangeOtherOnPlayerHit other = Trigger<ChangeOtherOnPlayerHit>(3);
        TeleportFix teleport = Trigger<TeleportFix>(4);
        teleport.tag = "Teleport";
        speedDownBatteryFix battery = Trigger<speedDownBatteryFix>(5);
        FadeInOutSprite fadeInOut = Trigger<FadeInOutSprite>(6);
        FadeLevel7 fade7 = Trigger<FadeLevel7>(7);
        FadeLevel10 fade10 = Trigger<FadeLevel10>(8);
        PlayAnimOnCollide playAnim = Trigger<PlayAnimOnCollide>(9);
        FadePlayer fadePlayer = Trigger<FadePlayer>(10);
        FadePlayer practiceFade = Trigger<FadePlayer>(11);
        Engine.Frame();
        Assert.Equal("sprite01", Shown(hit));
        Assert.Equal(new[] { 0f, 0f, 0f }, new[] { fadeInOut.sprite, fade7.sprite, fade10.sprite }.Select(r => r.color.a));

        // Enemy touches are expected to change nothing. The battery is then touched by the player
        // with SpeedDownOnce false, which must also leave its collider on.
        foreach (Component c in new Component[] { spike, board, hit, other, teleport, battery, fadeInOut, fade7, fade10, playAnim, fadePlayer })
            Touch(c, "Enemy");
        DashPlayer.SpeedDownOnce = false;
        Touch(battery, "Player");
        Assert.Empty(spike.spikeDropAnim.played.Concat(board.objectAnim.played));
        Assert.Equal(new[] { "sprite01", null, "Teleport" }, new[] { Shown(hit), other.rend.sprite?.name, teleport.tag });
        Assert.True(battery.thisCollider.enabled);
        Assert.Equal(new[] { 0f, 1f }, new[] { fade7.sprite.color.a, fadePlayer.sprite.color.a });

        // With SpeedDownOnce set, player touches play each drop animation once and swap the hit
        // sprite. They also give the three other renderers the asset named sprite, untag the
        // teleport and switch the battery's collider off. PlayAnimOnCollide answers only
        // FadeInTag.
        DashPlayer.SpeedDownOnce = true;
        foreach (Component c in new Component[] { spike, board, hit, other, teleport, battery, playAnim })
            Touch(c, "Player");
        Assert.Equal(new[] { "anim", "anim" }, spike.spikeDropAnim.played.Concat(board.objectAnim.played));
        Assert.Equal(new[] { "sprite02", "sprite", "sprite", "sprite", "Untagged" },
            new[] { Shown(hit), other.rend.sprite?.name, other.rend2.sprite?.name, other.rend3.sprite?.name, teleport.tag });
        Assert.False(battery.thisCollider.enabled);
        Assert.Empty(playAnim.anim.played);
        Touch(playAnim, "FadeInTag");
        Assert.Equal(new[] { "anim" }, playAnim.anim.played);

        float[] fadeIn = { 0, 0.35f, 0.7f, 1 }, fadeOut = { 1, 0.7f, 0.35f, 0 };
        Assert.Equal(fadeIn, Record(fadeInOut, "FadeInTag", () => fadeInOut.sprite.color.a));
        // Records run one after another on the same objects, so each fade starts from the alpha
        // the previous one left. The fade-in-out sprite stays at 1 on FadeOutTag.
        Assert.Equal(new[] { 1f }, Record(fadeInOut, "FadeOutTag", () => fadeInOut.sprite.color.a));
        Assert.Equal(fadeIn, Record(fade7, "FadeInTag", () => fade7.sprite.color.a));
        Assert.Equal(fadeOut, Record(fade7, "FadeOutTag", () => fade7.sprite.color.a));
        Assert.Equal(fadeIn, Record(fade10, "FadeInTag", () => fade10.sprite.color.a));
        Assert.Equal(fadeOut, Record(fade10, "FadeOutTag", () => fade10.sprite.color.a));

        // Respawn steps sprite6 from 1 to 0, back up to 0.7 and 0.4, then to 0, and leaves the
        // other five sprites at 0.
        Assert.Equal(new[] { 1f, 0f, 0.7f, 0.4f, 0f }, Record(fadePlayer, "Respawn", () => fadePlayer.sprite6.color.a));
        Assert.All(new[] { fadePlayer.sprite, fadePlayer.sprite2, fadePlayer.sprite3, fadePlayer.sprite4, fadePlayer.sprite5 },
            r => Assert.Equal(0f, r.color.a));
        // The sprite is already at 0 from the respawn, and EndlessRespawn keeps it there. In
        // practice, a respawn leaves the untouched second FadePlayer's sprite at 1.
        Assert.Equal(new[] { 0f }, Record(fadePlayer, "EndlessRespawn", () => fadePlayer.sprite.color.a));
        DashPlayer.inPractice = true;
        Assert.Equal(new[] { 1f }, Record(practiceFade, "Respawn", () => practiceFade.sprite.color.a));
    }

    [Fact]
    public void J38_AutoNoticeShowsOnlyWithAnAutoModeOnAndTurnsThemAllOff()
    {
        World.Fresh();
        // Builds a notice with a canvas and a checkmark inside it. The checkmark being active in
        // hierarchy therefore also needs the canvas to be on.
        TurnOffAuto Notice()
        {
            TurnOffAuto t = World.Add<TurnOffAuto>("AutoNotice");
            t.canvasGO = World.Go("AutoCanvas");
            t.checkmarkGO = World.Go("Checkmark", t.canvasGO);
            return t;
        }
        TurnOffAuto none = Notice();
        Engine.Frame();
        Assert.False(none.canvasGO.activeSelf);
        // Each key on its own is enough to show the notice. TurnOffAutoStart shows the checkmark
        // and sets all three keys back to 0.
        foreach (string key in new[] { "autoSlowMo", "autoJump", "autoDash" })
        {
            World.Fresh();
            PlayerPrefs.SetInt(key, 1);
            TurnOffAuto on = Notice();
            Engine.Frame();
            Assert.True(on.canvasGO.activeSelf);
            Assert.False(on.checkmarkGO.activeSelf);
            on.TurnOffAutoStart();
            Assert.True(on.checkmarkGO.activeInHierarchy);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { "autoSlowMo", "autoJump", "autoDash" }.Select(k => PlayerPrefs.GetInt(k)));
        }
    }
}

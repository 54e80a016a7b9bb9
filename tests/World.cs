using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host's part for tests: a fresh run (engine, stand-ins and the game's statics back to their
/// start values) and short builders for what a scene or prefab would hold.
/// </summary>
public static class World
{
    static readonly List<(FieldInfo field, object value)> statics = Snapshot();

    static List<(FieldInfo, object)> Snapshot()
    {
        return typeof(LoadingScript).Assembly.GetTypes()
            .Where(t => t.Namespace == null && typeof(MonoBehaviour).IsAssignableFrom(t))
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .Select(f => (f, f.GetValue(null))).ToList();
    }

    /// <summary>A fresh process: no objects, no prefs, scene 0, the scripts' statics at their start values.</summary>
    public static void Fresh()
    {
        Engine.Reset();
        foreach (var (f, v) in statics) f.SetValue(null, v);
    }

    public static GameObject Go(string name = "go", GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    public static T Add<T>(string name = null, GameObject parent = null) where T : Component
    {
        return Go(name ?? typeof(T).Name, parent).AddComponent<T>();
    }

    public static Sprite[] Sprites(int count, string prefix = "sprite")
    {
        return Enumerable.Range(0, count).Select(i => new Sprite(prefix + i)).ToArray();
    }

    public static AudioClip[] Clips(int count, string prefix = "clip")
    {
        return Enumerable.Range(0, count).Select(i => new AudioClip(prefix + i)).ToArray();
    }

    /// <summary>An Animation that knows the given clips (an unknown clip plays nothing).</summary>
    public static Animation Anim(GameObject go, params string[] clips)
    {
        Animation a = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
        foreach (string c in clips) a.AddClip(new AnimationClip(), c);
        return a;
    }

    /// <summary>A prefab registered for Resources.Load under the path.</summary>
    public static GameObject Prefab(string path, Action<GameObject> build = null)
    {
        GameObject go = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
        build?.Invoke(go);
        return Engine.Prefab(go, path);
    }

    /// <summary>Scene objects whose name starts with the given text (clones end in "(Clone)").</summary>
    public static GameObject[] Named(string name)
    {
        return Engine.SceneObjects().Where(g => g.name.StartsWith(name)).ToArray();
    }

    /// <summary>Runs frames for the given seconds of game time.</summary>
    public static void Run(float seconds) { Engine.Run(seconds); }
}

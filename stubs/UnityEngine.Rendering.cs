// Stand-in for the Unity engine's rendering, animation, particle and audio components (Sprite,
// Texture, Material, Renderer, SpriteRenderer, TrailRenderer, Camera, Animation, ParticleSystem,
// AudioClip, AudioSource, AudioListener): nothing is drawn or heard; each keeps the state that
// src/ sets so that a host can read it back (sprite shown, colour, clip last played).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Art asset placeholder: a blank sprite with a name.</summary>
    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    public class Shader : Object
    {
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Shader shader;
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public Material() { }
        public Material(Material source)
        {
            name = source.name; color = source.color; mainTexture = source.mainTexture; shader = source.shader;
            foreach (var p in source.properties) properties[p.Key] = p.Value;
        }
        public void SetColor(string property, Color c) { properties[property] = c; if (property == "_Color") color = c; }
        public Color GetColor(string property) { return properties.TryGetValue(property, out object v) ? (Color)v : color; }
        public void SetTexture(string property, Texture t) { properties[property] = t; if (property == "_MainTex") mainTexture = t; }
        public Texture GetTexture(string property) { return properties.TryGetValue(property, out object v) ? (Texture)v : mainTexture; }
    }

    public class Renderer : Component
    {
        bool enabledValue = true;
        public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
        Material materialValue;
        /// <summary>This renderer's own material, made on first use as the engine does.</summary>
        public Material material { get { return materialValue ?? (materialValue = new Material()); } set { materialValue = value; } }
        internal override void CopyFrom(Component o, Func<object, object> map)
        {
            Engine.CopyFields(this, o, map, true);
            if (materialValue != null) materialValue = new Material(materialValue);
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class TrailRenderer : Renderer
    {
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0);
    }

    /// <summary>An animation clip asset: a name.</summary>
    public class AnimationClip : Object
    {
    }

    public class Animation : Behaviour
    {
        public AnimationClip clip;
        public bool playAutomatically = true;
        readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        /// <summary>Names of the clips played, in order; an unknown clip plays nothing and is not listed.</summary>
        public readonly List<string> played = new List<string>();
        public string lastPlayed { get { return played.Count == 0 ? null : played[played.Count - 1]; } }

        public void AddClip(AnimationClip c, string newName) { c.name = newName; clips[newName] = c; if (clip == null) clip = c; }
        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(string animation)
        {
            if (animation == null || !clips.ContainsKey(animation)) return false;
            played.Add(animation);
            return true;
        }
        internal override void CopyFrom(Component o, Func<object, object> map)
        {
            Animation src = (Animation)o;
            foreach (var c in src.clips) clips[c.Key] = c.Value;
            clip = src.clip;
            playAutomatically = src.playAutomatically;
        }
    }

    public class ParticleSystem : Component
    {
        public Color startColor = Color.white;
        public float gravityModifier;
        public float startSize = 1;
        bool playing;
        /// <summary>How many times Play was called.</summary>
        public int playCount;
        public bool isPlaying { get { return playing; } }
        public bool isStopped { get { return !playing; } }
        public void Play() { playing = true; playCount++; }
        public void Stop() { playing = false; }
    }

    /// <summary>A sound asset placeholder with a name.</summary>
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        bool playing;
        public float time;
        /// <summary>Every clip started (Play or PlayOneShot), last one last.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();
        public AudioClip lastPlayed { get { return played.Count == 0 ? null : played[played.Count - 1]; } }
        public bool isPlaying { get { return playing && !AudioListener.pause; } }
        public void Play() { playing = true; time = 0; played.Add(clip); }
        public void PlayOneShot(AudioClip c) { played.Add(c); }
        public void PlayOneShot(AudioClip c, float volumeScale) { played.Add(c); }
        public void Stop() { playing = false; }
        public void Pause() { playing = false; }
    }

    public class AudioListener : Behaviour
    {
        public static bool pause;
    }
}

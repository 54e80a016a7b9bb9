// Stand-in for the Unity engine's Transform, Time, SceneManagement, PlayerPrefs, Resources,
// Application, Screen, QualitySettings, Input, Debug and WWW: plain in-memory versions of what
// src/ calls, each keeping what a host reads back (active scene, URL opened, quit requested,
// orientation, resolution).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentValue;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return parentValue; } set { SetParent(value, true); } }
        public Transform root { get { return parentValue == null ? this : parentValue.root; } }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            Quaternion worldRot = rotation;
            parentValue?.children.Remove(this);
            parentValue = p;
            p?.children.Add(this);
            // Restores world position and rotation only; localScale is left as it was, unlike
            // Unity, which also changes localScale to keep the world scale.
            if (worldPositionStays) { position = world; rotation = worldRot; }
        }

        public Vector3 lossyScale
        {
            get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.position + parentValue.rotation * Vector3.Scale(parentValue.lossyScale, localPosition); }
            set
            {
                if (parentValue == null) { localPosition = value; return; }
                Vector3 d = value - parentValue.position;
                Quaternion pr = parentValue.rotation;
                d = new Quaternion(-pr.x, -pr.y, -pr.z, pr.w) * d;
                Vector3 s = parentValue.lossyScale;
                localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
            }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set
            {
                if (parentValue == null) { localRotation = value; return; }
                Quaternion pr = parentValue.rotation;
                localRotation = new Quaternion(-pr.x, -pr.y, -pr.z, pr.w) * value;
            }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public void Translate(Vector3 t) { Translate(t, Space.Self); }
        public void Translate(Vector3 t, Space space) { position = position + (space == Space.Self ? rotation * t : t); }
        public void Rotate(Vector3 euler) { Rotate(euler, Space.Self); }
        public void Rotate(Vector3 euler, Space space)
        {
            Quaternion q = Quaternion.Euler(euler);
            if (space == Space.Self) localRotation = localRotation * q;
            else rotation = q * rotation;
        }

        internal IEnumerable<Transform> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform c in children.ToList())
                foreach (Transform d in c.SelfAndDescendants()) yield return d;
        }

    }

    public static class Time
    {
        static float timeValue, unscaledValue, deltaValue;
        internal static bool inFixed;
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;
        public static float time { get { return timeValue; } }
        public static float unscaledTime { get { return unscaledValue; } }
        public static float deltaTime { get { return inFixed ? fixedDeltaTime : deltaValue; } }
        internal static void Advance(float dt)
        {
            unscaledValue += dt;
            deltaValue = dt * timeScale;
            timeValue += deltaValue;
        }
        internal static void Reset()
        {
            timeValue = unscaledValue = deltaValue = 0;
            timeScale = 1;
            fixedDeltaTime = 0.02f;
            inFixed = false;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory for the run only and never written to disk, unlike Unity, which keeps
        /// PlayerPrefs between sessions.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Resources
    {
        /// <summary>The prefab the host registered under the path (Engine.Prefab), else a blank placeholder prefab.</summary>
        public static Object Load(string path)
        {
            // A path never registered gives a new blank prefab named after the last path segment,
            // unlike Unity, which returns null when nothing is found.
            if (!Engine.prefabs.TryGetValue(path, out GameObject go))
                go = Engine.Prefab(new GameObject(path.Substring(path.LastIndexOf('/') + 1)), path);
            return go;
        }
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = LandscapeLeft }

    public static class Screen
    {
        public static ScreenOrientation orientation;
        public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;
        public static int width = 1080, height = 1920;
        public static bool fullScreen = true;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        internal static void Reset()
        {
            orientation = ScreenOrientation.Unknown;
            autorotateToPortrait = autorotateToPortraitUpsideDown = autorotateToLandscapeLeft = autorotateToLandscapeRight = false;
            width = 1080; height = 1920; fullScreen = true;
        }
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        /// <summary>Every URL the game asked to open, last one last.</summary>
        public static readonly List<string> openedURLs = new List<string>();
        public static bool quitRequested;
        /// <summary>
        /// Only records the URL; nothing is opened, unlike Unity, which hands it to the system.
        /// </summary>
        public static void OpenURL(string url) { openedURLs.Add(url); }
        public static void Quit() { quitRequested = true; }
        internal static void Reset() { targetFrameRate = -1; openedURLs.Clear(); quitRequested = false; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
    }

    public static class Input
    {
        /// <summary>Axis values the host sets, as a controller would.</summary>
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static string[] joystickNames = new string[0];
        /// <summary>
        /// An axis never set gives 0, unlike Unity, which throws an ArgumentException for an axis
        /// not defined in the Input Manager.
        /// </summary>
        public static float GetAxisRaw(string axis) { return axes.TryGetValue(axis, out float v) ? v : 0; }
        public static string[] GetJoystickNames() { return joystickNames; }
        internal static void Reset() { axes.Clear(); joystickNames = new string[0]; }
    }

    public static class Debug
    {
        public static readonly List<string> log = new List<string>();
        public static void Log(object message) { log.Add(message?.ToString()); }
        /// <summary>
        /// Draws nothing, unlike Unity, which shows the ray in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public class WWW
    {
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s).Replace("%20", "+"); }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        internal static int activeIndex;
        /// <summary>How many scene loads have happened since the run began.</summary>
        public static int loadCount;
        /// <summary>The host builds a loaded scene's objects here.</summary>
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static Scene GetActiveScene() { return new Scene { buildIndex = activeIndex }; }
        public static void LoadScene(int index)
        {
            // Only stores the index as pending and loads nothing here, unlike Unity, which
            // switches scene by the next frame.
            Engine.pendingScene = index;
        }
        internal static void RaiseLoaded(int index)
        {
            sceneLoaded?.Invoke(new Scene { buildIndex = index }, LoadSceneMode.Single);
        }
        internal static void Reset() { activeIndex = 0; loadCount = 0; sceneLoaded = null; }
    }
}

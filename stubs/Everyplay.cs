// Stand-in for the Everyplay gameplay-recording service: nothing is recorded; it keeps its state
// (initialized, recording, the metadata set, how often the last recording was played).
using System.Collections.Generic;

public static class Everyplay
{
    public static bool initialized;
    public static bool isRecording;
    /// <summary>Recordings stopped so far; PlayLastRecording plays the newest.</summary>
    public static int recordings;
    public static int playCount;
    public static readonly Dictionary<string, object> metadata = new Dictionary<string, object>();

    public static void Initialize() { initialized = true; }
    public static void StartRecording() { isRecording = true; }
    public static void StopRecording()
    {
        if (isRecording) recordings++;
        isRecording = false;
    }
    public static void PlayLastRecording() { if (recordings > 0) playCount++; }
    public static void SetMetadata(string key, object value) { metadata[key] = value; }
    /// <summary>Forgets every recording and setting (a host's fresh run).</summary>
    public static void Reset() { initialized = isRecording = false; recordings = playCount = 0; metadata.Clear(); }
}

// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no ads are fetched or shown;
// it keeps what the game asked of it, so a host can read whether an ad was requested.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>The game id and test flag of the last Initialize; null before it.</summary>
        public static string gameId;
        public static bool testMode;
        /// <summary>How many times the game asked to show an ad.</summary>
        public static int shownCount;
        public static bool isInitialized { get { return gameId != null; } }
        public static void Initialize(string id, bool test) { gameId = id; testMode = test; }
        public static void Show() { shownCount++; }
        /// <summary>Forgets every request (a host's fresh run).</summary>
        public static void Reset() { gameId = null; testMode = false; shownCount = 0; }
    }
}

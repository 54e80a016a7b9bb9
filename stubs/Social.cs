// Stand-in for the sign-in and leaderboard services: UnityEngine.Social with its
// SocialPlatforms interfaces, the GameCenter namespace, and Google Play Games' Activate. A local
// user signs in at once; scores are recorded here and answered through the callback; the
// leaderboard UI is only counted.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ILeaderboard
    {
        string id { get; set; }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
}

namespace UnityEngine
{
    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }
            public void Authenticate(Action<bool> callback) { authenticated = true; callback(true); }
        }

        class Leaderboard : ILeaderboard
        {
            public string id { get; set; }
        }

        static LocalUser user = new LocalUser();
        /// <summary>Leaderboards created, in order.</summary>
        public static readonly List<ILeaderboard> leaderboards = new List<ILeaderboard>();
        /// <summary>Scores reported, as (leaderboard id, score), in order.</summary>
        public static readonly List<(string board, long score)> scores = new List<(string, long)>();
        public static int leaderboardUIShown;

        public static ILocalUser localUser { get { return user; } }
        public static ILeaderboard CreateLeaderboard() { Leaderboard l = new Leaderboard(); leaderboards.Add(l); return l; }
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            scores.Add((board, score));
            callback?.Invoke(true);
        }
        public static void ShowLeaderboardUI() { leaderboardUIShown++; }
        /// <summary>Signs the user out and forgets every score (a host's fresh run).</summary>
        public static void Reset() { user = new LocalUser(); leaderboards.Clear(); scores.Clear(); leaderboardUIShown = 0; }
    }
}

namespace GooglePlayGames
{
    public static class PlayGamesPlatform
    {
        public static bool activated;
        public static void Activate() { activated = true; }
    }
}

namespace GooglePlayGames.BasicApi
{
}

// Stand-in for the Google Play Games plugin and service: no registry serves them. It signs in the
// device's player unless a test says there is no account, and keeps the player's best score on each
// leaderboard and the steps of each achievement that the host registers, as the game's console
// holds them.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    public class Achievement : IAchievement
    {
        public string id { get; set; }
        public int TotalSteps { get; set; }
        public int CurrentSteps { get; set; }

        public double percentCompleted
        {
            get { return 100.0 * CurrentSteps / TotalSteps; }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static bool playerHasAccount = true;
        public static bool DebugLogEnabled { get; set; }
        public static PlayGamesPlatform Instance { get; private set; }

        private static readonly Dictionary<string, Achievement> achievements = new Dictionary<string, Achievement>();
        private static readonly Dictionary<string, long?> scores = new Dictionary<string, long?>();
        private readonly LocalUser user = new LocalUser();

        public static void AddAchievement(string id, int totalSteps)
        {
            achievements[id] = new Achievement { id = id, TotalSteps = totalSteps };
        }

        /// <summary>
        /// Registers the leaderboard with no score stored for the player.
        /// </summary>
        public static void AddLeaderboard(string id)
        {
            scores[id] = null;
        }

        public static void InitializeInstance(PlayGamesClientConfiguration config)
        {
            Instance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return user; }
        }

        /// <summary>
        /// Null when the player is not signed in or the id is unknown.
        /// </summary>
        public Achievement GetAchievement(string id)
        {
            Achievement achievement;
            return user.authenticated && achievements.TryGetValue(id, out achievement) ? achievement : null;
        }

        /// <summary>
        /// Adds the steps to the achievement, never past its total.
        /// </summary>
        public void IncrementAchievement(string id, int steps, Action<bool> callback)
        {
            if (!user.authenticated || !achievements.ContainsKey(id))
            {
                callback(false);
                return;
            }
            Achievement achievement = achievements[id];
            achievement.CurrentSteps = Math.Min(achievement.TotalSteps, achievement.CurrentSteps + steps);
            callback(true);
        }

        public ILeaderboard CreateLeaderboard()
        {
            return new Leaderboard();
        }

        /// <summary>
        /// Keeps the better of the stored score and this one.
        /// </summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!user.authenticated || !scores.ContainsKey(board))
            {
                callback(false);
                return;
            }
            scores[board] = Math.Max(scores[board] ?? score, score);
            callback(true);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            callback(user.authenticated ? achievements.Values.ToArray() : new IAchievement[0]);
        }

        public void ShowAchievementsUI()
        {
            foreach (Achievement achievement in achievements.Values)
            {
                Debug.Log(achievement.id + " " + achievement.CurrentSteps + "/" + achievement.TotalSteps);
            }
        }

        public void ShowLeaderboardUI()
        {
            foreach (KeyValuePair<string, long?> score in scores)
            {
                Debug.Log(score.Key + " " + score.Value);
            }
        }

        private class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = playerHasAccount;
                callback(authenticated);
            }
        }

        private class Leaderboard : ILeaderboard, IScore
        {
            public string id { get; set; }
            private long? score;

            public long value
            {
                get { return score ?? 0; }
            }

            /// <summary>
            /// Null until a load finds a score stored for the player.
            /// </summary>
            public IScore localUserScore
            {
                get { return score.HasValue ? this : null; }
            }

            public void LoadScores(Action<bool> callback)
            {
                callback(scores.TryGetValue(id, out score));
            }
        }
    }
}

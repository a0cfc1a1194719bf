using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class AndroidGameServices : GameServicesBase
{
    public override void InitGameServicesIds()
    {
        gameServicesIds = new AndroidGameServicesIds();
    }

    public override void OnPreAuthentication()
    {
        // Built with default settings; Activate makes Play Games the platform behind Unity's
        // Social API, which GameServicesBase depends on.
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .Build();

        PlayGamesPlatform.InitializeInstance(config);
        // recommended for debugging:
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate the Google Play Games platform
        PlayGamesPlatform.Activate();
    }

    /// <summary>
    /// Progress from 0% to 100%
    /// </summary>
    /// <param name="progress"></param>
    public override void ReportAchievementProgress(string achievementID, float progress)
    {
        var achievement = PlayGamesPlatform.Instance.GetAchievement(achievementID);
        // Null when not signed in or before the achievements have loaded: nothing is sent.
        if (achievement == null)
        {
            return;
        }
        // Converts a percentage to a step count, e.g. 50% of 20 total steps rounds to 10 steps.
        int numStepsToCompleteAchievement = Mathf.RoundToInt(progress / 100f * achievement.TotalSteps);
        // Only increases are sent: the increment is the difference from the current steps, and a
        // target at or below the current steps is ignored, so progress never goes backwards.
        if (achievement.CurrentSteps < numStepsToCompleteAchievement)
        {
            int realProgress = numStepsToCompleteAchievement - achievement.CurrentSteps;
            PlayGamesPlatform.Instance.IncrementAchievement(achievementID, realProgress,
                (bool success) =>
                {
                });
        }
    }
}

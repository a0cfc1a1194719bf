/*
 * A platform-neutral layer over Unity's Social API. A subclass supplies the id mapping through
 * InitGameServicesIds and the platform setup through OnPreAuthentication. InitGameServicesIds must
 * run before AddScore, ReportScore or GetAchievementID, because those dereference gameServicesIds.
 * Score, achievement-list and UI calls do nothing until Social.localUser is authenticated.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public abstract class GameServicesBase
{
    protected IGameServicesIds gameServicesIds;

    public abstract void InitGameServicesIds();

    public abstract void OnPreAuthentication();

    public abstract void ReportAchievementProgress(string achievementId, float progress);


    /// <summary>
    /// The subclass setup runs first, so its platform is active before Social.localUser
    /// authenticates. The callback receives the authentication result.
    /// </summary>
    public void AuthenticateUser(Action<bool> callback)
    {
        OnPreAuthentication();

        Social.localUser.Authenticate(callback);
    }


    /// <summary>
    /// Treats scoreDelta as an increment. It loads the user's stored score, then reports stored +
    /// delta. Example: stored 1000, delta 666 reports 1666; with no stored score it reports 666.
    /// </summary>
    public void AddScore(LeaderboardName leaderboardName, long scoreDelta)
    {
        if (Social.localUser.authenticated)
        {
            ILeaderboard leaderboard = Social.CreateLeaderboard();
            leaderboard.id = gameServicesIds.GetLeaderboardId(leaderboardName);
            leaderboard.LoadScores(result =>
            {
                // No stored score (or a failed load) counts as 0.
                long s = leaderboard.localUserScore != null ? leaderboard.localUserScore.value : 0;

                Social.ReportScore(s + scoreDelta, gameServicesIds.GetLeaderboardId(leaderboardName), OnScoreReported);
            });

        }     
    }


    /// <summary>
    /// Reports an absolute score, with no read of the stored value first.
    /// </summary>
    protected void ReportScore(LeaderboardName leaderboardName, long score)
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportScore(score, gameServicesIds.GetLeaderboardId(leaderboardName), OnScoreReported);
        }   
    }

    protected void OnScoreReported(bool success)
    {

    }

    public string GetAchievementID(AchievementData.AchievementName achiName)
    {
        return gameServicesIds.GetAchievementId(achiName);
    }

    public void LoadAchievements(Action<IAchievement[]> callback)
    {
        if (Social.localUser.authenticated)
        {
            Social.LoadAchievements(callback);
        }
    }



    public void ShowAchievementsUI()
    {
        if (Social.localUser.authenticated)
        {
            Social.Active.ShowAchievementsUI();
        }
    }

    public void ShowLeaderboardUI()
    {
        if (Social.localUser.authenticated)
        {
            Social.Active.ShowLeaderboardUI();
        }
    }
}

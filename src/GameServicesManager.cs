/*
 * Creates the Android game services on Start, loads their ids and starts authentication. When
 * authentication completes, it activates activateOnFinish. The static wrappers let other code call
 * game services without a reference. Each wrapper is a no-op while gameServices is still null,
 * which is the case before Start has run.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameServicesManager : MonoBehaviour
{
    /// <summary>
    /// Static and shared by all the wrappers. It is set only in Init.
    /// </summary>
    public static GameServicesBase gameServices;
    public GameObject activateOnFinish;

    private void Start()
    {
        Init(ProcessAuthentication);
    }

    static void Init(Action<bool> callback)
    {
            gameServices = new AndroidGameServices();

        if (gameServices != null)
        {
            gameServices.InitGameServicesIds();
            gameServices.AuthenticateUser(callback);
        }
        else
        {
            callback(false);
        }
    }

    /// <summary>
    /// The success value is ignored, so activateOnFinish is shown whether or not sign-in worked.
    /// </summary>
    private void ProcessAuthentication(bool success)
    {
        if (activateOnFinish)
        {
            activateOnFinish.SetActive(true);
        }
    }


    public static void AddScore(LeaderboardName leaderboardName, long scoreDelta)
    {
        if (gameServices != null)
        {
            gameServices.AddScore(leaderboardName, scoreDelta);
        }
    }

    public static void LoadAchievements(Action<IAchievement[]> callback)
    {
        if (gameServices != null)
        {
            gameServices.LoadAchievements(callback);
        }
    }
    
    /// <summary>
    /// Looks up the platform id for the achievement, then forwards progress. AndroidGameServices
    /// reads progress as a percentage from 0 to 100.
    /// </summary>
    public static void ReportAchievementProgress(AchievementData.AchievementName achievementName, float progress)
    {
        if (gameServices != null)
        {
            string achievementId = gameServices.GetAchievementID(achievementName);
            gameServices.ReportAchievementProgress(achievementId, progress);
        }
    }

    public static void ShowUI()
    {
        if (gameServices != null)
        {
            gameServices.ShowAchievementsUI();
        }
    }

    //TestCode to test achievements
    private System.Collections.IEnumerator TestGS()
    {
        yield return new WaitForSeconds(3);

        AddScore(LeaderboardName.Leaderboard1, 666);

        yield return new WaitForSeconds(3);
        ReportAchievementProgress(AchievementData.AchievementName.UseBoosts, 100);
    }
}

// The start. Unity is the host that loads the game's scripts and no registry serves it, so this
// program does the host's part: it builds the game's scene, delivers Start and starts analytics.
using System;
using DerivedObjects.Utility.CustomButton.Scripts;
using GameAnalyticsSDK;
using GooglePlayGames;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        StartScene();
        Console.WriteLine("Signed in: " + Social.localUser.authenticated);
        Console.WriteLine("Analytics initialised: " + GameAnalytics.initialized);
        Console.WriteLine("Game active: " + UnityEngine.Object.FindObjectOfType<GameServicesManager>().activateOnFinish.activeSelf);
        Console.WriteLine("Outro active: " + OutroController.instance.outro.activeSelf);
    }

    /// <summary>
    /// Builds the game's scene as Unity loads it, runs Start on every object and starts analytics.
    /// </summary>
    public static void StartScene()
    {
        // The game's achievements and leaderboard, as the Play Games console holds them.
        AndroidGameServicesIds ids = new AndroidGameServicesIds();
        foreach (AchievementData.AchievementName name in Enum.GetValues(typeof(AchievementData.AchievementName)))
        {
            if (name != AchievementData.AchievementName.None)
            {
                PlayGamesPlatform.AddAchievement(ids.GetAchievementId(name), 20);
            }
        }
        PlayGamesPlatform.AddLeaderboard(ids.GetLeaderboardId(LeaderboardName.Leaderboard1));

        GameObject managers = new GameObject("Managers");
        managers.AddComponent<AdManager>().useAds = true;
        AnalyticsManager analyticsManager = managers.AddComponent<AnalyticsManager>();
        analyticsManager.useGameAnalytics = true;
        analyticsManager.gameAnalyticsObject = Inactive("GameAnalytics");
        managers.AddComponent<GameController>();
        managers.AddComponent<OpenAppPage>();
        managers.AddComponent<OutroController>().outro = Inactive("Outro");

        GameObject gameServices = new GameObject("GameServices");
        gameServices.AddComponent<GameServicesManager>().activateOnFinish = Inactive("Game");

        managers.SendMessage("Start");
        gameServices.SendMessage("Start");
        AnalyticsManager.Init();
    }

    private static GameObject Inactive(string name)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }
}

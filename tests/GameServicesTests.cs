/*
 * Checks GameServicesManager against the Play Games platform through Social: a failed sign-in,
 * score accumulation on the leaderboard, achievement progress turned into steps, and the empty id
 * returned for None. The test without an account runs Start again in finally, so the shared scene
 * is signed in for the tests that follow.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class GameServicesTests
{
    /// <summary>
    /// Loads Leaderboard1 for the local player and returns null when no score is stored, since
    /// localUserScore is then null.
    /// </summary>
    private static long? StoredScore()
    {
        ILeaderboard leaderboard = Social.CreateLeaderboard();
        leaderboard.id = new AndroidGameServicesIds().GetLeaderboardId(LeaderboardName.Leaderboard1);
        leaderboard.LoadScores(result => { });
        return leaderboard.localUserScore?.value;
    }

    [Fact]
    public void WithNoAccountSignInFailsTheGameStillStartsAndNoScoreIsSent()
    {
        Scene.Start();
        GameServicesManager manager = Object.FindObjectOfType<GameServicesManager>();
        // Deactivated first, so the asserts can show that Start activates the game again even when
        // sign-in fails.
        manager.activateOnFinish.SetActive(false);
        PlayGamesPlatform.playerHasAccount = false;
        try
        {
            manager.gameObject.SendMessage("Start");
            long? before = StoredScore();
            GameServicesManager.AddScore(LeaderboardName.Leaderboard1, 50);
            GameServicesManager.ReportAchievementProgress(AchievementData.AchievementName.UseBoosts, 50);

            Assert.False(Social.localUser.authenticated);
            Assert.True(manager.activateOnFinish.activeSelf);
            // An unchanged stored score shows that neither the score nor the achievement call
            // reached the service.
            Assert.Equal(before, StoredScore());
        }
        finally
        {
            PlayGamesPlatform.playerHasAccount = true;
            // Runs Start again with an account, so later tests are signed in.
            manager.gameObject.SendMessage("Start");
        }
    }

    [Fact]
    public void AddScoreReportsTheStoredScorePlusTheDelta()
    {
        Scene.Start();
        // Registering again clears the stored score, so the first AddScore starts from nothing and
        // stores 50.
        PlayGamesPlatform.AddLeaderboard("YOUR_LEADERBOARD_ID_1");
        GameServicesManager.AddScore(LeaderboardName.Leaderboard1, 50);
        Assert.Equal(50, StoredScore());

        // The service keeps max(50, 1200) = 1200, and the next AddScore of 50 reports 1200 + 50 =
        // 1250.
        Social.ReportScore(1200, "YOUR_LEADERBOARD_ID_1", success => Assert.True(success));

        GameServicesManager.AddScore(LeaderboardName.Leaderboard1, 50);

        Assert.Equal(1250, StoredScore());
        Assert.Contains("YOUR_LEADERBOARD_ID_1 1250", Scene.ConsoleOf(() => GameServicesManager.gameServices.ShowLeaderboardUI()));
    }

    [Fact]
    public void AchievementProgressTurnsIntoStepsAndOnlyGoesUp()
    {
        Scene.Start();
        const string id = "YOUR_ACHIEVEMENT_ID_USE_BOOSTS";

        // 50 percent of the 20 steps registered by StartScene is 10 steps; the later 25 percent, 5
        // steps, lowers nothing.
        GameServicesManager.ReportAchievementProgress(AchievementData.AchievementName.UseBoosts, 50);
        GameServicesManager.ReportAchievementProgress(AchievementData.AchievementName.UseBoosts, 25);

        Assert.Equal(10, PlayGamesPlatform.Instance.GetAchievement(id).CurrentSteps);
        IAchievement[] loaded = null;
        GameServicesManager.LoadAchievements(achievements => loaded = achievements);
        // 100 × 10 / 20 gives the 50 percent expected here.
        Assert.Equal(50, loaded.Single(a => a.id == id).percentCompleted);
        Assert.Contains(id + " 10/20", Scene.ConsoleOf(GameServicesManager.ShowUI));
    }

    [Fact]
    public void NoneLogsAnErrorAndMapsToAnEmptyId()
    {
        Scene.Start();
        string id = null;

        // None has no Play Games id, so the result is "" and an error naming None goes to the
        // console.
        string logged = Scene.ConsoleOf(() => id = GameServicesManager.gameServices.GetAchievementID(AchievementData.AchievementName.None));

        Assert.Equal("", id);
        Assert.Contains("invalid id: None", logged);
    }
}

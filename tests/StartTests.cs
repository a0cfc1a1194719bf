/*
 * Checks that starting the scene signs the player in, initializes GameAnalytics and its object,
 * and activates the game once services finish.
 */
using GameAnalyticsSDK;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartSignsInTurnsAnalyticsOnAndActivatesTheGame()
    {
        Scene.Start();

        Assert.True(Social.localUser.authenticated);
        Assert.True(GameAnalytics.initialized);
        Assert.True(AnalyticsManager.instance.gameAnalyticsObject.activeSelf);
        Assert.True(Object.FindObjectOfType<GameServicesManager>().activateOnFinish.activeSelf);
    }
}

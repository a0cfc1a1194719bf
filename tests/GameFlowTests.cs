/*
 * Checks GameController's view switch, the chain from prestige room completion to the restart flag
 * and the outro, and game completion opening the store page or quitting.
 */
using System;
using UnityEngine;
using Xunit;

public class GameFlowTests
{
    [Fact]
    public void TransitionToViewSetsTheViewAndRaisesTheEventOnce()
    {
        Scene.Start();
        int raised = 0;
        GameController.ChangeView count = () => raised++;
        GameController.onGameViewChanged += count;

        GameController.TransitionToView(GameViewType.GAMBLING);
        // The event is static, so the counter is removed before the asserts.
        GameController.onGameViewChanged -= count;

        Assert.Equal(GameViewType.GAMBLING, GameController.gameViewType);
        Assert.Equal(1, raised);
    }

    [Fact]
    public void CompletedPrestigeRoomStoresTheRestartFlagAndPlaysTheOutro()
    {
        Scene.Start();

        // Raising the static event should reach subscribers that set the flag and activate the
        // outro.
        PrestigeRoomController.CompletePrestigeRoom();

        Assert.True(GameState.instance.globalState.restartGameOnLoad);
        Assert.True(OutroController.instance.outro.activeSelf);
    }

    [Fact]
    public void CompletedGameOpensTheStorePageOrQuits()
    {
        Scene.Start();
        int quits = 0;
        Action quit = () => quits++;
        Application.quitting += quit;

        // true opens the store page; the call with no argument quits, so quits ends at exactly 1.
        GameController.OnGameCompleted(true);
        GameController.OnGameCompleted();
        Application.quitting -= quit;

        Assert.Contains(GooglePlayGamesIds.package_name, Application.openedURL);
        Assert.Equal(1, quits);
    }
}

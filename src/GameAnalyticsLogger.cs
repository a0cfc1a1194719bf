/*
 * Turns each game log into one GameAnalytics call and is shared as a single instance created on
 * first use. Design events join a fixed name with colons and an id or enum names, and carry a
 * level or 1 as their value. Progression events convert the game's status enum and pass "Project"
 * or "Tutorial" as the first level with an id or step as the second. Resource, business and error
 * events pass the enum names as text and convert flow type and severity through the extension
 * methods. Init must run first, since GameAnalytics.Send keeps nothing until it is initialized.
 */
using GameAnalyticsSDK;

/// <summary>
/// Sends each log of the game as one GameAnalytics event.
/// </summary>
public class GameAnalyticsLogger : IAnalyticsLogger
{
    private static GameAnalyticsLogger _instance;
    /// <summary>
    /// Built on first read, after which every caller gets the same logger.
    /// </summary>
    public static GameAnalyticsLogger instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameAnalyticsLogger();
            }

            return _instance;
        }
    }

    public void Init()
    {
        GameAnalytics.Initialize();
    }

    #region Design events
    public void LogPrestigeRoomUpgrade(PrestigeRoomState state)
    {
        GameAnalytics.NewDesignEvent("PrestigeRoomUpgrade", state.level);
    }

    public void LogRoomUpgrade(RoomState state)
    {
        // RoomState { id = "Lobby", level = 3 } is sent as "RoomUpgrade:Lobby" with value 3, which
        // the tests read back as "Design RoomUpgrade:Lobby 3".
        GameAnalytics.NewDesignEvent("RoomUpgrade:" + state.id, state.level);
    }

    public void LogCharacterUpgrade(CharacterState state)
    {
        GameAnalytics.NewDesignEvent("CharacterUpgrade:" + state.id, state.level);
    }

    public void LogGambling(GamblingTierData.Tier tier, GamblingTierData.RewardType type)
    {
        // Enum names are concatenated, so tier High with reward Coins gives "Gambling:High:Coins";
        // the value is always 1, so each call counts one gamble.
        GameAnalytics.NewDesignEvent("Gambling:" + tier + ":" + type, 1);
    }

    public void LogTokenDeliveryMissed(string name)
    {
        GameAnalytics.NewDesignEvent("TokenDeliveryMissed:" + name, 1);
    }

    public void LogWatchedFullIntro()
    {
        GameAnalytics.NewDesignEvent("WatchedFullIntro", 1);
    }

    public void LogTemporaryBoostStarted(TemporaryBoostState state)
    {
        GameAnalytics.NewDesignEvent("TemporaryBoostStarted:" + state.id, 1);
    }

    public void LogWatchedVideoAd()
    {
        GameAnalytics.NewDesignEvent("WatchedVideoAd", 1);
    }

    public void LogAutoZoomDisabled()
    {
        GameAnalytics.NewDesignEvent("AutoZoomDisabled", 1);
    }

    public void LogAchievementCompletion(AchievementState state)
    {
        // state.data must be set, as its name is read to build the event id; the level is the
        // event value.
        GameAnalytics.NewDesignEvent("AchievementCompletion:" + state.data.name, state.level);
    }
    #endregion

    #region Progression events
    public void LogProjectCompletion(ProjectData data)
    {
        // The status goes through ToGameAnalyticsProgression, so ProjectData { id = "Tower" } ends
        // up as "Progression GAProgressionStatusComplete Project Tower".
        GameAnalytics.NewProgressionEvent(AnalyticsTypes.ProgressionStatus.Complete.ToGameAnalyticsProgression(), "Project", data.id);
    }

    public void LogProjectFail(ProjectData data)
    {
        GameAnalytics.NewProgressionEvent(AnalyticsTypes.ProgressionStatus.Fail.ToGameAnalyticsProgression(), "Project", data.id);
    }

    public void LogTutorialStepCompletion(TutorialState state)
    {
        // The step's ToString text is the second progression level.
        GameAnalytics.NewProgressionEvent(AnalyticsTypes.ProgressionStatus.Complete.ToGameAnalyticsProgression(), "Tutorial", state.step.ToString());
    }
    #endregion

    #region Resource, business and error events
    public void LogTokenModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, int amount)
    {
        // Context and item id are sent by name as the item type and item id, for example Reward
        // and Project.
        GameAnalytics.NewResourceEvent(flowType.ToGameAnalyticsFlowType(), "Tokens", amount, context.ToString(), itemID.ToString());
    }

    /// <summary>
    /// GameAnalytics takes a float amount, so coin totals beyond its precision are rounded.
    /// </summary>
    public void LogCoinModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, BigInteger amount)
    {
        // 5000000000 becomes the float 5E+09, which is how the tests read it back.
        GameAnalytics.NewResourceEvent(flowType.ToGameAnalyticsFlowType(), "Coins", (float)amount, context.ToString(), itemID.ToString());
    }

    public void LogPurchase(string currency, int amount, string itemType, string itemId, string cartType, string receipt = "", string signature = "")
    {
        // Receipt and signature fall back to empty strings when the caller omits them.
        GameAnalytics.NewBusinessEvent(currency, amount, itemType, itemId, cartType, receipt, signature);
    }

    public void LogError(AnalyticsTypes.ErrorSeverity severity, string msg)
    {
        // The severity goes through ToGameAnalyticsErrorSeverity before sending.
        GameAnalytics.NewErrorEvent(severity.ToGameAnalyticsErrorSeverity(), msg);
    }
    #endregion
}

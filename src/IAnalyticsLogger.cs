/// <summary>
/// Declares the analytics events the game can report. These range from room, prestige-room and
/// character upgrades to project results, gambling, purchases, boosts, ads, tutorial steps,
/// achievements and errors, with most methods taking the state or data object behind the event.
/// </summary>
public interface IAnalyticsLogger
{
    void LogPrestigeRoomUpgrade(PrestigeRoomState state);
    void LogRoomUpgrade(RoomState state);
    void LogProjectCompletion(ProjectData data);
    void LogProjectFail(ProjectData data);
    void LogCharacterUpgrade(CharacterState state);
    void LogTokenModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, int amount);
    /// <summary>
    /// Coin amounts are BigInteger while token amounts are int, so coin values may exceed the
    /// 32-bit range.
    /// </summary>
    void LogCoinModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, BigInteger amount);
    void LogGambling(GamblingTierData.Tier tier, GamblingTierData.RewardType type);
    void LogTokenDeliveryMissed(string name);
    void LogWatchedFullIntro();
    void LogTemporaryBoostStarted(TemporaryBoostState state);
    /// <summary>
    /// Receipt and signature default to empty strings, so callers may omit them.
    /// </summary>
    void LogPurchase(string currency, int amount, string itemType, string itemId, string cartType, string receipt = "", string signature = "");
    void LogError(AnalyticsTypes.ErrorSeverity severity, string msg);
    void LogTutorialStepCompletion(TutorialState state);
    void LogWatchedVideoAd();
    void LogAutoZoomDisabled();
    void LogAchievementCompletion(AchievementState state);
}

/*
 * Checks what AnalyticsManager's logs add to GameAnalytics.events. The list is shared by all
 * tests, so each test compares only the entries added after a saved count.
 */
using System.Linq;
using System.Numerics;
using GameAnalyticsSDK;
using Xunit;

public class AnalyticsTests
{
    [Fact]
    public void EachKindOfLogSendsOneEventWithItsValues()
    {
        Scene.Start();
        int before = GameAnalytics.events.Count;

        AnalyticsManager.LogRoomUpgrade(new RoomState { id = "Lobby", level = 3 });
        AnalyticsManager.LogProjectCompletion(new ProjectData { id = "Tower" });
        // 5000000000 does not fit in an int; as a float under the invariant culture it prints as
        // 5E+09.
        AnalyticsManager.LogCoinModification(AnalyticsTypes.FlowType.Source, AnalyticsTypes.ModificationContext.Reward, AnalyticsTypes.ResourceItemID.Project, BigInteger.Parse("5000000000"));
        AnalyticsManager.LogPurchase("USD", 199, "NoAds", "no_ads", "Shop", "receipt", "signature");
        AnalyticsManager.LogError(AnalyticsTypes.ErrorSeverity.Warning, "low memory");

        Assert.Equal(new[]
        {
            "Design RoomUpgrade:Lobby 3",
            "Progression GAProgressionStatusComplete Project Tower",
            "Resource GAResourceFlowTypeSource Coins 5E+09 Reward Project",
            "Business USD 199 NoAds no_ads Shop receipt signature",
            "Error GAErrorSeverityWarning low memory",
        }, GameAnalytics.events.Skip(before));
    }

    [Fact]
    public void UnknownValuesConvertToTheFallbackAndSendAnError()
    {
        Scene.Start();
        int before = GameAnalytics.events.Count;

        // Casting 99 produces a value outside every enum member, so each conversion takes its
        // fallback: Fail, Sink and Error.
        Assert.Equal(GA_Progression.GAProgressionStatus.GAProgressionStatusFail, ((AnalyticsTypes.ProgressionStatus)99).ToGameAnalyticsProgression());
        Assert.Equal(GA_Resource.GAResourceFlowType.GAResourceFlowTypeSink, ((AnalyticsTypes.FlowType)99).ToGameAnalyticsFlowType());
        Assert.Equal(GA_Error.GAErrorSeverity.GAErrorSeverityError, ((AnalyticsTypes.ErrorSeverity)99).ToGameAnalyticsErrorSeverity());

        // Each of the three fallbacks sends one error event whose message starts with "Invalid",
        // which makes three.
        Assert.Equal(3, GameAnalytics.events.Skip(before).Count(e => e.StartsWith("Error GAErrorSeverityError Invalid")));
    }
}

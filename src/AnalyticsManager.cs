/*
 * Forwards game events to GameAnalyticsLogger, but only once a scene instance has switched
 * analytics on. Start on a MonoBehaviour sets a static flag when both useGameAnalytics and
 * gameAnalyticsObject are set. Every public static Log method, and Init, checks that flag. Each
 * one is a silent no-op while the flag is false, including any call made before Start has run. If
 * the flag is true, it passes its arguments unchanged to GameAnalyticsLogger.instance. The
 * extension class at the end maps the game's AnalyticsTypes enums onto the GameAnalytics SDK
 * enums. For any value it doesn't list, it falls back to a default and reports an error event.
 */
using GameAnalyticsSDK;
using GameAnalyticsSDK.Setup;
using UnityEngine;

public class AnalyticsManager : MonoBehaviour
{
    /// <summary>
    /// Start turns this object on only when useGameAnalytics is also checked, so unchecking the box
    /// leaves it inactive in the scene.
    /// </summary>
    public GameObject gameAnalyticsObject;
    public bool useGameAnalytics;
    private static AnalyticsManager _instance;
    /// <summary>
    /// Finds the first AnalyticsManager in the scene on first access and caches it. If none exists,
    /// it returns null and searches again on the next access.
    /// </summary>
    public static AnalyticsManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = GameObject.FindObjectOfType<AnalyticsManager>();
            }

            return _instance;
        }
    }

    /// <summary>
    /// Static, so it is shared by all the Log methods and outlives the instance. Nothing shown sets
    /// it back to false once Start has set it.
    /// </summary>
    private static bool isGameAnalyticsEnabled = false;

    /// <summary>
    /// Start runs after every Awake, so analytics calls made from Awake methods are dropped.
    /// </summary>
    private void Start()
    {
        // for easier handling on the inspector
        if (useGameAnalytics && gameAnalyticsObject)
        {
            gameAnalyticsObject.SetActive(true);
            isGameAnalyticsEnabled = true;
        }
    }

    #region Public API
    /// <summary>
    /// Calling Init before Start has enabled the flag leaves GameAnalyticsLogger uninitialized, and
    /// nothing here retries it later.
    /// </summary>
    public static void Init()
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.Init();
        }
    }

    /// <summary>
    /// The same pattern repeats in each method below: return if the flag is off, otherwise forward
    /// the arguments as they are.
    /// </summary>
    public static void LogPrestigeRoomUpgrade(PrestigeRoomState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogPrestigeRoomUpgrade(state);
        }
    }

    public static void LogRoomUpgrade(RoomState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogRoomUpgrade(state);
        }
    }

    public static void LogProjectCompletion(ProjectData currentProject)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogProjectCompletion(currentProject);
        }
    }

    public static void LogProjectFail(ProjectData currentProject)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogProjectFail(currentProject);
        }
    }

    public static void LogCharacterUpgrade(CharacterState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogCharacterUpgrade(state);
        }
    }

    public static void LogTokenModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, int amount)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogTokenModification(flowType, context, itemID, amount);
        }
    }

    /// <summary>
    /// Coins use BigInteger while tokens use int. The value is forwarded without conversion, so any
    /// narrowing happens in the logger.
    /// </summary>
    public static void LogCoinModification(AnalyticsTypes.FlowType flowType, AnalyticsTypes.ModificationContext context, AnalyticsTypes.ResourceItemID itemID, BigInteger amount)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogCoinModification(flowType, context, itemID, amount);
        }
    }

    public static void LogGambling(GamblingTierData.Tier rewardTier, GamblingTierData.RewardType rewardType)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogGambling(rewardTier, rewardType);
        }
    }

    public static void LogTokenDeliveryMissed(string name)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogTokenDeliveryMissed(name);
        }
    }

    public static void LogWatchedFullIntro()
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogWatchedFullIntro();
        }
    }

    public static void LogTemporaryBoostStarted(TemporaryBoostState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogTemporaryBoostStarted(state);
        }
    }

    /// <summary>
    /// receipt and signature default to empty strings for callers that have no store receipt.
    /// </summary>
    public static void LogPurchase(string currency, int amount, string itemType, string itemId, string cartType, string receipt = "", string signature = "")
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogPurchase(currency, amount, itemType, itemId, cartType, receipt, signature);
        }
    }

    public static void LogError(AnalyticsTypes.ErrorSeverity severity, string msg)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogError(severity, msg);
        }
    }

    public static void LogTutorialStepCompletion(TutorialState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogTutorialStepCompletion(state);
        }
    }

    public static void LogWatchedVideoAd()
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogWatchedVideoAd();
        }
    }

    public static void LogAutoZoomDisabled()
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogAutoZoomDisabled();
        }
    }

    public static void LogAchievementCompletion(AchievementState state)
    {
        if (isGameAnalyticsEnabled)
        {
            GameAnalyticsLogger.instance.LogAchievementCompletion(state);
        }
    }

    #endregion
}

/// <summary>
/// Each mapping switches on the game-side enum and returns the matching SDK value. An undefined
/// value, such as an int cast to the enum, takes the default branch, gets a fallback value and
/// sends an error event.
/// </summary>
public static class AnalyticsTypesGAExtension
{
    public static GameAnalyticsSDK.GA_Progression.GAProgressionStatus ToGameAnalyticsProgression(this AnalyticsTypes.ProgressionStatus status)
    {
        GameAnalyticsSDK.GA_Progression.GAProgressionStatus GA_status;
        // Example: (AnalyticsTypes.ProgressionStatus)99 reaches default. It returns
        // GAProgressionStatusFail and sends an error event whose text ends in "99".
        switch (status)
        {
            case AnalyticsTypes.ProgressionStatus.Start:
                GA_status = GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusStart;
                break;
            case AnalyticsTypes.ProgressionStatus.Fail:
                GA_status = GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusFail;
                break;
            case AnalyticsTypes.ProgressionStatus.Complete:
                GA_status = GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusComplete;
                break;
            default:
                GA_status = GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusFail;
                // This error event goes straight to the SDK and does not check AnalyticsManager's
                // enabled flag.
                GameAnalyticsSDK.GameAnalytics.NewErrorEvent(GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityError, "Invalid  AnalyticsTypes.ProgressionStatus: " + status.ToString());
                break;
        }

        return GA_status;
    }

    public static GameAnalyticsSDK.GA_Resource.GAResourceFlowType ToGameAnalyticsFlowType(this AnalyticsTypes.FlowType flowType)
    {
        GameAnalyticsSDK.GA_Resource.GAResourceFlowType GA_flowType;
        switch (flowType)
        {
            case AnalyticsTypes.FlowType.Sink:
                GA_flowType = GameAnalyticsSDK.GA_Resource.GAResourceFlowType.GAResourceFlowTypeSink;
                break;
            case AnalyticsTypes.FlowType.Source:
                GA_flowType = GameAnalyticsSDK.GA_Resource.GAResourceFlowType.GAResourceFlowTypeSource;
                break;
            default:
                // Unknown flow types are counted as a sink.
                GA_flowType = GameAnalyticsSDK.GA_Resource.GAResourceFlowType.GAResourceFlowTypeSink;
                GameAnalyticsSDK.GameAnalytics.NewErrorEvent(GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityError, "Invalid  AnalyticsTypes.FlowType " + flowType.ToString());
                break;
        }

        return GA_flowType;
    }

    public static GameAnalyticsSDK.GA_Error.GAErrorSeverity ToGameAnalyticsErrorSeverity(this AnalyticsTypes.ErrorSeverity severity)
    {
        GameAnalyticsSDK.GA_Error.GAErrorSeverity GA_severity;
        switch (severity)
        {
            case AnalyticsTypes.ErrorSeverity.Debug:
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityDebug;
                break;
            case AnalyticsTypes.ErrorSeverity.Info:
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityInfo;
                break;
            case AnalyticsTypes.ErrorSeverity.Warning:
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityWarning;
                break;
            case AnalyticsTypes.ErrorSeverity.Error:
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityError;
                break;
            case AnalyticsTypes.ErrorSeverity.Critical:
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityCritical;
                break;
            default:
                // Unknown severities fall back to Error. Unlike the two messages above, this one
                // has no space before the value.
                GA_severity = GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityError;
                GameAnalyticsSDK.GameAnalytics.NewErrorEvent(GameAnalyticsSDK.GA_Error.GAErrorSeverity.GAErrorSeverityError, "Invalid  AnalyticsTypes.ErrorSeverity" + severity.ToString());
                break;
        }

        return GA_severity;
    }
}

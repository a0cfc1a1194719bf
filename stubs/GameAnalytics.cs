// Stand-in for the GameAnalytics SDK: no registry serves it. Instead of sending events to the
// service it keeps each one sent after Initialize, as its kind followed by its values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GameAnalyticsSDK
{
    public static class GameAnalytics
    {
        public static bool initialized { get; private set; }
        public static readonly List<string> events = new List<string>();

        public static void Initialize()
        {
            initialized = true;
        }

        public static void NewDesignEvent(string eventName, float eventValue)
        {
            Send("Design", eventName, eventValue);
        }

        public static void NewProgressionEvent(GA_Progression.GAProgressionStatus status, string progression01, string progression02)
        {
            Send("Progression", status, progression01, progression02);
        }

        public static void NewResourceEvent(GA_Resource.GAResourceFlowType flowType, string currency, float amount, string itemType, string itemId)
        {
            Send("Resource", flowType, currency, amount, itemType, itemId);
        }

        public static void NewBusinessEvent(string currency, int amount, string itemType, string itemId, string cartType, string receipt, string signature)
        {
            Send("Business", currency, amount, itemType, itemId, cartType, receipt, signature);
        }

        public static void NewErrorEvent(GA_Error.GAErrorSeverity severity, string message)
        {
            Send("Error", severity, message);
        }

        private static void Send(string kind, params object[] values)
        {
            if (initialized)
            {
                events.Add(kind + " " + string.Join(" ", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
            }
        }
    }

    public class GA_Progression
    {
        public enum GAProgressionStatus { GAProgressionStatusStart, GAProgressionStatusFail, GAProgressionStatusComplete }
    }

    public class GA_Resource
    {
        public enum GAResourceFlowType { GAResourceFlowTypeSource, GAResourceFlowTypeSink }
    }

    public class GA_Error
    {
        public enum GAErrorSeverity { GAErrorSeverityDebug, GAErrorSeverityInfo, GAErrorSeverityWarning, GAErrorSeverityError, GAErrorSeverityCritical }
    }
}

// AnalyticsManager.cs names this namespace and uses none of its types. A namespace reaches another
// assembly only through a type, so it holds one that nothing uses.
namespace GameAnalyticsSDK.Setup
{
    internal static class Namespace
    {
    }
}

// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no registry serves it. An ad is on
// hand unless a test says otherwise, and the viewer decides how it ends; by default it is watched
// through.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public enum DebugLevel { None, Error, Warning, Info, Debug }

        public static DebugLevel debugLevel;
        public static bool adOnHand = true;
        public static Func<ShowResult> viewer = () => ShowResult.Finished;
        private static bool initialized;

        public static bool isSupported
        {
            get { return true; }
        }

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static bool IsReady(string zoneId)
        {
            return initialized && adOnHand;
        }

        /// <summary>
        /// Plays the zone's ad, then calls back with how the viewer ended it.
        /// </summary>
        public static void Show(string zoneId, ShowOptions options)
        {
            options.resultCallback(viewer());
        }
    }
}

// Stand-in for the AdColony SDK: no registry serves it. A video is on hand in each configured zone
// unless a test says otherwise, and the viewer decides whether it was shown; by default it is.
using System;
using System.Linq;

public static class AdColony
{
    public static Action<bool> OnVideoFinished;
    public static bool adOnHand = true;
    public static Func<bool> viewer = () => true;
    private static string[] zones = new string[0];

    public static void Configure(string appVersion, string appId, params string[] zoneIds)
    {
        zones = zoneIds;
    }

    public static bool IsVideoAvailable(string zoneId)
    {
        return adOnHand && zones.Contains(zoneId);
    }

    /// <summary>
    /// Plays the zone's video, then calls OnVideoFinished with whether it was shown.
    /// </summary>
    public static void ShowVideoAd(string zoneId)
    {
        OnVideoFinished(viewer());
    }
}

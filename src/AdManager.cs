using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager : MonoBehaviour
{
    //Events
    public delegate void OnVideoAdSuccess();
    public delegate void OnVideoAdSkipped();
    public delegate void OnVideoAdError();

    /// <summary>
    /// Each event starts with an empty delegate, so raising it with no subscribers never throws a
    /// null reference.
    /// </summary>
    public static event OnVideoAdSuccess onVideoAdSuccess = delegate { };
    public static event OnVideoAdSkipped onVideoAdSkipped = delegate { };
    public static event OnVideoAdError onVideoAdError = delegate { }; 
    //~Events
    //Enums
    public enum VideoZoneID { defaultZone, rewardedVideoZone }
    //~Enums
    //Consts
    const string zoneIdForFunctionCall = "rewardedVideoZone";
    //~Consts
    //PublicSerializFields
    [Tooltip("For testing only, if not checked then the ShowVideoAd() allways return with Success event")]
    public bool useAds;
    [Tooltip("Debug level from Advertisement class")]
    public Advertisement.DebugLevel debugLevel;
    //~PublicSerializFields
    //Singleton
    private static AdManager _instance;
    public static AdManager instance
    {
        get
        {
            // Looked up lazily on first access; if no AdManager exists in the scene this stays
            // null and is searched again on the next call.
            if (_instance == null)
            {
                _instance = GameObject.FindObjectOfType<AdManager>();
            }

            return _instance;
        }
    }
    //~Singleton
    //PrivateFields
    string gameId;
    string adColonyZoneID;
    //~PrivateFields
    //PublicFields
    [Tooltip("Advertisement Class testMode variable")]
    public bool TestMode;
    //~PublicFields

    void Awake()
    {
        // Both networks are configured here in Awake, before any Start, so ShowVideoAd called from
        // another object's Start finds them initialised.
        BindWithModel();
        BindWithUI();
    }

    private void BindWithModel()
    {
        InitializeUnityAds();
        InitializeAdColony();
    }

    private void BindWithUI()
    {

    }

    #region PublicMetods
    /// <summary>
    /// This function starts to show Unity Video Ad.
    /// If this is not ready -> tries to show AdColony Ad
    /// Subscribe This functions if you need, to the static events of AM: onVideoAdSuccess, onVideoAdSkipped,  onVideoAdError
    /// The events and the functions are in a queue made by prelistener/listener architecture. (so if you subscribe to all 3 short events, then only 1 event will invoke at once.
    /// </summary>
    /// <param name="zoneId">The video Zone ID of the actual video, The different IDs are explained here: (https://unityads.unity3d.com/help/monetization/mediation-network-setup-settings </param>
    public void ShowVideoAd(string zoneId = zoneIdForFunctionCall)
    {
        // With ads turned off or removed by purchase the reward is granted at once, so callers
        // must treat success as "grant the reward", not as "an ad was watched".
        if (!useAds || InAppPurchaseEventHandler.no_Ads)
        {
            onVideoAdSuccess();
            return;
        }
        // Unity Ads is tried first; AdColony is only asked when the Unity zone is not ready. If
        // neither is ready no event fires at all, so callers waiting on an event should check
        // CanIGetAds first.
        if (Advertisement.IsReady(zoneId))
        {
            // The result callback turns the Unity Ads result into exactly one of the three static
            // events.
            Advertisement.Show(zoneId, new ShowOptions { resultCallback = (result) => { FireEvent(result); } });

        }
        else if (PlayAVideo(adColonyZoneID))
        {
            //else if the unity ad is not ready the AdColony play (RewardedVideo zone=defaultZone)

        }
    }
    #endregion


    #region Initialization
    private void InitializeUnityAds()
    {
        Advertisement.debugLevel = debugLevel;
        if (Advertisement.isSupported)
        {
            gameId = "YOUR_UNITY_ADS_GAME_ID";
            Advertisement.Initialize(gameId, TestMode);
        }
    }

    #endregion

    /// <summary>
    /// Any result not listed, including values added to ShowResult later, is reported as an error.
    /// </summary>
    private void FireEvent(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Failed:
                onVideoAdError();
                break;
            case ShowResult.Finished:
                onVideoAdSuccess();
                break;
            case ShowResult.Skipped:
                onVideoAdSkipped();
                break;
            default:
                onVideoAdError();
                break;
        }
    }


    #region AdColonyMethods
    private void InitializeAdColony()
    {
        // Required method to setup AdColony, called once on app start
        AdColony.OnVideoFinished = OnVideoFinished;
        string appVersion     = string.Empty;
        string appID          = string.Empty;
        adColonyZoneID        = string.Empty;

        appVersion = "version:1.0,store:google";
        appID = "YOUR_ADCOLONY_APP_ID";
        adColonyZoneID = "YOUR_ADCOLONY_ZONE_ID";
        // Only this one zone is registered, which is why PlayAVideo and CanIGetAds are always
        // given adColonyZoneID.
        AdColony.Configure(appVersion, appID, new string[] { adColonyZoneID });
    }

    public bool PlayAVideo(string zoneID = "")
    {
        if (AdColony.IsVideoAvailable(zoneID))
        {
            // The game is paused while the AdColony video plays; OnVideoFinished is the only place
            // that sets timeScale back to 1, so it must run on every outcome.
            Time.timeScale = 0f;
            AdColony.ShowVideoAd(zoneID);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Both branches restore timeScale before raising the event, so listeners see the game already
    /// running again.
    /// </summary>
    private void OnVideoFinished(bool ad_was_shown)
    {
        if (ad_was_shown)
        {
            Time.timeScale = 1f;
            onVideoAdSuccess();
        }
        else
        {
            Time.timeScale = 1f;
            onVideoAdError();
        }
    }


    #endregion

    #region GeneralMethodsForConditions
    /// <summary>
    /// This general method returns true when anyone of the ads (Unity or AdColony) is ready to play. 
    /// Use this if you need specific way to check if you can play an ad
    /// </summary>
    /// <param name="unityAdsZoneId"></param>
    /// <returns></returns>
    public bool CanIGetAds(string unityAdsZoneId = zoneIdForFunctionCall)
    {
        // True if either network can play, matching the fallback order used by ShowVideoAd.
        return (Advertisement.IsReady(unityAdsZoneId) || AdColony.IsVideoAvailable(adColonyZoneID));
    }
    #endregion
}

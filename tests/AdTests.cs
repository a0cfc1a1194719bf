/*
 * Drives AdManager.ShowVideoAd through the ad SDKs' static availability and viewer switches and
 * records which of its three events fire. The helper subscribes recorders, shows one ad and
 * unsubscribes, so each call reports only its own events. Every test resets the switches it
 * changed in finally, because they are static and the scene is shared by all tests.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdTests
{
    /// <summary>
    /// The events that ShowVideoAd raises, in order.
    /// </summary>
    private static string ShowVideoAd()
    {
        string fired = "";
        AdManager.OnVideoAdSuccess success = () => fired += "success ";
        AdManager.OnVideoAdSkipped skipped = () => fired += "skipped ";
        AdManager.OnVideoAdError error = () => fired += "error ";
        AdManager.onVideoAdSuccess += success;
        AdManager.onVideoAdSkipped += skipped;
        AdManager.onVideoAdError += error;
        AdManager.instance.ShowVideoAd();
        // The events are static, so leaving these handlers attached would make them fire again in
        // later tests.
        AdManager.onVideoAdSuccess -= success;
        AdManager.onVideoAdSkipped -= skipped;
        AdManager.onVideoAdError -= error;
        // Trim drops the trailing space; when no event fires the result is "".
        return fired.Trim();
    }

    [Theory]
    [InlineData(ShowResult.Finished, "success")]
    [InlineData(ShowResult.Skipped, "skipped")]
    [InlineData(ShowResult.Failed, "error")]
    public void UnityAdsOutcomeRaisesOneEvent(ShowResult outcome, string expected)
    {
        Scene.Start();
        Advertisement.viewer = () => outcome;
        try
        {
            Assert.Equal(expected, ShowVideoAd());
        }
        finally
        {
            // Puts back the default viewer, which watches every ad to the end.
            Advertisement.viewer = () => ShowResult.Finished;
        }
    }

    [Fact]
    public void AdColonyPlaysPausedWhenUnityAdsIsNotReady()
    {
        Scene.Start();
        float timeScaleWhilePlaying = -1;
        // With Unity Ads reporting no ad, the video has to come from AdColony.
        Advertisement.adOnHand = false;
        try
        {
            // The viewer records the time scale during playback: 0 while the ad plays, then 1
            // again afterwards.
            AdColony.viewer = () => { timeScaleWhilePlaying = Time.timeScale; return true; };
            Assert.Equal("success", ShowVideoAd());
            Assert.Equal(0f, timeScaleWhilePlaying);
            Assert.Equal(1f, Time.timeScale);

            // An unshown AdColony video raises error and still restores the time scale to 1.
            AdColony.viewer = () => false;
            Assert.Equal("error", ShowVideoAd());
            Assert.Equal(1f, Time.timeScale);

            // With neither network holding an ad, CanIGetAds is false and no event fires at all.
            AdColony.adOnHand = false;
            Assert.False(AdManager.instance.CanIGetAds());
            Assert.Equal("", ShowVideoAd());
        }
        finally
        {
            Advertisement.adOnHand = AdColony.adOnHand = true;
            AdColony.viewer = () => true;
        }
    }

    [Fact]
    public void NoAdsPurchaseOrAdsOffGrantSuccessWithoutAnAd()
    {
        Scene.Start();
        bool shown = false;
        // shown stays false unless an ad actually plays.
        Advertisement.viewer = () => { shown = true; return ShowResult.Finished; };
        try
        {
            // Both the no-ads purchase and useAds set to false must report success without calling
            // the viewer.
            InAppPurchaseEventHandler.no_Ads = true;
            Assert.Equal("success", ShowVideoAd());
            InAppPurchaseEventHandler.no_Ads = false;
            AdManager.instance.useAds = false;
            Assert.Equal("success", ShowVideoAd());
            Assert.False(shown);
        }
        finally
        {
            InAppPurchaseEventHandler.no_Ads = false;
            AdManager.instance.useAds = true;
            Advertisement.viewer = () => ShowResult.Finished;
        }
    }
}

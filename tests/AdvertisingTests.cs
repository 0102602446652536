/*
 * Drives Advertising through Unity messages and public calls, then checks the stubs' static
 * fields. xUnit makes a new instance for each test, but static fields persist between tests, so
 * tests reset them or compare against what they read first.
 */
using SA.Analytics.Google;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class AdvertisingTests
{
    readonly Advertising advertising = new() { unityAdAndroidId = "id", unityAdIosId = "ios", oneSignalAppId = "app" };

    [Theory]
    [InlineData(RuntimePlatform.IPhonePlayer, "ios")]
    [InlineData(RuntimePlatform.Android, "id")]
    public void AwakeTakesThePlatformsIdAndStartsServices(RuntimePlatform platform, string id)
    {
        Application.platform = platform;
        advertising.SendMessage("Awake");
        Assert.Same(advertising, Scripts.advertising);
        Assert.Equal(id, Advertisement.gameId);
        Assert.True(Manager.tracking);
        Assert.Equal("app", OneSignal.appId);
    }

    [Fact]
    public void StartLoadsTheMenu()
    {
        advertising.SendMessage("Start");
        Assert.Equal("Menu", SceneManager.loadedScene);
    }

    [Fact]
    public void ShowInterstitialShowsOne()
    {
        // Counted from the current total because other tests may already have shown interstitials.
        int shown = UM_AdManager.interstitialsShown;
        advertising.ShowInterstitial();
        Assert.Equal(shown + 1, UM_AdManager.interstitialsShown);
    }

    [Fact]
    public void CloseBannerClosesTheBannerShown()
    {
        advertising.ShowBanner();
        // The stub numbers banners from 1, so 0 means none is open.
        Assert.NotEqual(0, UM_AdManager.openBanner);
        advertising.CloseBanner();
        Assert.Equal(0, UM_AdManager.openBanner);
    }

    [Theory]
    [InlineData("id", "rewardedVideo")]
    [InlineData("", null)]
    public void VideosShowOnlyWhenAnAdIsReady(string id, string placement)
    {
        Advertising.adShowed = false;
        Advertisement.placementShown = null;
        ShowResult? reward = null;
        // Both ids are set so the result holds whichever platform earlier tests left.
        advertising.unityAdAndroidId = advertising.unityAdIosId = id;
        advertising.SendMessage("Awake");
        advertising.ShowUnityAdLogin();
        advertising.ShowUnityAdAndEarn(new ShowOptions { resultCallback = result => reward = result });
        Assert.Equal(placement != null, Advertising.adShowed);
        Assert.Equal(placement, Advertisement.placementShown);
        // Expects Finished when an ad was shown, since the stub always finishes, and otherwise
        // null because no callback should run.
        Assert.Equal(placement == null ? null : ShowResult.Finished, reward);
    }
}

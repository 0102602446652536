/*
 * Runs an Advertising script outside Unity: it sends Awake, OnEnable and Start in order, calls
 * each ad method once, then logs the stub state.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

if (args.Length > 0)
{
    // Parse is case-sensitive and throws on a name RuntimePlatform lacks.
    Application.platform = System.Enum.Parse<RuntimePlatform>(args[0]);
}
var script = new Advertising { unityAdAndroidId = "android", unityAdIosId = "ios", oneSignalAppId = "app", oneSignalProjectNumber = "1", testMode = true };
script.SendMessage("Awake");
script.SendMessage("OnEnable");
script.SendMessage("Start");
var ads = Scripts.advertising;
ads.ShowInterstitial();
ads.ShowBanner();
// Read before CloseBanner so the log can compare it with the value afterwards.
int banner = UM_AdManager.openBanner;
ads.CloseBanner();
ads.ShowUnityAdLogin();
ads.ShowUnityAdAndEarn(new ShowOptions { resultCallback = result => Debug.Log($"reward {result}") });
Debug.Log($"id {Advertisement.gameId}, {SceneManager.loadedScene}, banner {banner} open {UM_AdManager.openBanner}, adShowed {Advertising.adShowed}");

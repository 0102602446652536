// Stand-in for Unity Ads: ready once initialised with an id; every ad shown finishes.
using System;

namespace UnityEngine.Advertisements;

public enum ShowResult { Finished }

public class ShowOptions
{
    public Action<ShowResult> resultCallback;
}

public static class Advertisement
{
    public static string gameId;
    public static string placementShown;

    public static void Initialize(string gameId, bool testMode) => Advertisement.gameId = gameId;

    /// <summary>
    /// The placement is ignored here, while Unity Ads reports readiness per placement.
    /// </summary>
    public static bool IsReady(string placementId = "default") => !string.IsNullOrEmpty(gameId);

    public static void Show(ShowOptions options) => Show("default", options);

    public static void Show(string placementId, ShowOptions options)
    {
        placementShown = placementId;
        options.resultCallback?.Invoke(ShowResult.Finished);
    }
}

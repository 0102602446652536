// Stand-in for Ultimate Mobile's ad manager.
public static class UM_AdManager
{
    public static int interstitialsShown;
    public static int openBanner;
    private static int bannersCreated;

    public static void Init() { }

    public static void LoadInterstitialAd() { }

    public static void ShowInterstitialAd() => interstitialsShown++;

    public static void StartInterstitialAd() { }

    public static int CreateAdBanner() => openBanner = ++bannersCreated;

    public static void DestroyBanner(int bannerId) => openBanner = bannerId == openBanner ? 0 : openBanner;
}

// Stand-in for the Google Analytics plug-in.
namespace SA.Analytics.Google;

public static class Manager
{
    public static bool tracking;

    public static void StartTracking() => tracking = true;
}

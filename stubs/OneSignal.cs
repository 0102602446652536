// Stand-in for OneSignal push.
using System;

public class OSNotificationOpenedResult { }

public class OneSignal
{
    public static string appId;
    public static Action<OSNotificationOpenedResult> notificationOpened;

    public static OneSignal StartInit(string appId, string projectNumber)
    {
        OneSignal.appId = appId;
        return new OneSignal();
    }

    public OneSignal HandleNotificationOpened(Action<OSNotificationOpenedResult> handler)
    {
        notificationOpened = handler;
        return this;
    }

    /// <summary>
    /// Empty here, while OneSignal's EndInit starts the SDK.
    /// </summary>
    public void EndInit() { }
}

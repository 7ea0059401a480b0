// Stand-in for LocalNotification (the Android local notification plugin): the device would show
// the notification after the delay (in milliseconds), again every interval for a repeating one,
// with buttons whose taps reach the handler's OnAction. There is no device here: each call is one
// line in the log.
using UnityEngine;

public static class LocalNotification
{
    public class Action
    {
        public Action(string identifier, string title, MonoBehaviour handler)
        {
            Identifier = identifier;
            Title = title;
            Handler = handler;
        }

        public string Identifier { get; private set; }

        public string Title { get; private set; }

        public MonoBehaviour Handler { get; private set; }
    }

    public static void SendNotification(int id, long delayMs, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon, string soundName, string channel, params Action[] actions)
    {
        Debug.Log(string.Format("LocalNotification {0} in {1} ms on channel {2}: {3} - {4}", id, delayMs, channel, title, message));
    }

    public static void SendRepeatingNotification(int id, long delayMs, long intervalMs, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon, string soundName, string channel, params Action[] actions)
    {
        Debug.Log(string.Format("LocalNotification {0} in {1} ms, then every {2} ms, on channel {3}: {4} - {5}", id, delayMs, intervalMs, channel, title, message));
    }

    public static void CancelNotification(int id)
    {
        Debug.Log("LocalNotification " + id + " cancelled");
    }

    public static void ClearNotifications()
    {
        Debug.Log("LocalNotifications cleared");
    }
}

/*
 * Unity component that schedules, cancels and clears local notifications through a
 * LocalNotification API, and forwards application pause events to NotificationPushLogic. Awake
 * stores the component in a static field read by Instance(), so Instance() returns null until one
 * has woken and later returns the last one to wake; Awake also clears existing notifications. Both
 * RegisterLocalNotification overloads choose between a one-shot and a repeating notification by
 * interval and pass this component to the action. The remote notification methods have empty
 * bodies.
 */
using UnityEngine;
using System;

public class PushNotificationMsg
{
    /// <summary>
    /// Carries the same values as the RegisterLocalNotification parameters; an interval of 0 means
    /// the notification is sent once.
    /// </summary>
    public int id;
    public int delay;
    public int interval;//Repeat Interval
    public string title;
    public string content;
}

public class NotificationPushManager : MonoBehaviour
{
    static NotificationPushManager _instance = null;

    public static NotificationPushManager Instance()
    {
        return _instance;
    }

    void Awake()
    {
        _instance = this;
        ClearNotification();
    }

    //==================RemoteNotification====================

    public void RegisterRemoteNotification(PushNotificationMsg msg)
    {
    }

    public void CancelRemoteNotification(PushNotificationMsg msg)
    {

    }
    //==================LocalNotification=====================

    public void RegisterLocalNotification(int id, int delay, string title, string content, int interval = 0)
    {
        var action = new LocalNotification.Action(id.ToString(), title, this);
        // Only 0 selects the one-shot call; any other interval, negative ones included, goes to
        // SendRepeatingNotification. The colour is RGB 255,68,68, fully opaque.
        if (interval == 0) {
            LocalNotification.SendNotification (id, delay, title, content, new UnityEngine.Color32(0xff, 0x44, 0x44, 255), true, true, true, null, string.Empty, "default", action);
        } else {
            LocalNotification.SendRepeatingNotification (id, delay, interval, title, content, new UnityEngine.Color32 (0xff, 0x44, 0x44, 255), true, true, true, null, string.Empty, "default", action);
        }
    }

    /// <summary>
    /// Mirrors the parameter overload field by field, with the same interval rule.
    /// </summary>
    public void RegisterLocalNotification(PushNotificationMsg msg)
    {
        var action = new LocalNotification.Action(msg.id.ToString(), msg.title, this);
        if (msg.interval == 0) {
            LocalNotification.SendNotification (msg.id, msg.delay, msg.title, msg.content, new UnityEngine.Color32(0xff, 0x44, 0x44, 255), true, true, true, null, string.Empty, "default", action);
        } else {
            LocalNotification.SendRepeatingNotification (msg.id, msg.delay, msg.interval, msg.title, msg.content, new UnityEngine.Color32 (0xff, 0x44, 0x44, 255), true, true, true, null, string.Empty, "default", action);
        }
    }

    public void CancelLocalNotification(int id)
    {
        // Takes the id that was used when the notification was registered.
        LocalNotification.CancelNotification(id);
    }

    //==========LocalNotificationCallback================

    public void OnAction(string identifier)
    {
        Debug.Log("Got action " + identifier);
    }
    //==========clear====================================
    public void ClearNotification()
    {
        LocalNotification.ClearNotifications();
    }

    //=========appplication=====================
    public void OnApplicationPause(bool isPaused)
    {
        // Unity calls this on MonoBehaviours when the app pauses or resumes.
        NotificationPushLogic.OnApplicationPause(isPaused);
    }
}

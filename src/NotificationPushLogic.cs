/*
 * Schedules local reminders for build and upgrade queues when the app goes to the background, and
 * clears them when it returns. On/off switches for each message type live in a static array
 * indexed by the message enum.
 */
using System;
using System.Collections.Generic;
using Gameplay;
using UnityEngine;
public class NotificationPushLogic : IBObject
{
	private const int MIN_DIS_TIME = 10;

    /// <summary>
    /// The array is indexed by casting the enum, so any value outside 0 to 11 throws.
    /// </summary>
    private static bool[] openState = new bool[12];

	public static void SetOpenState(NotificationLogicMsg mtype, bool pstate)
	{
        openState[(int)mtype] = pstate;
	}

    public static bool GetOpenState(NotificationLogicMsg mtype)
    {
        return openState[(int)mtype];
    }

	public static void OnApplicationPause(bool isPaused)
	{
		if (isPaused)
		{
			BuildCompleteNotif();
		}
		else
		{
			ClearNotification();
		}
	}

	public static void ClearNotification()
	{
		NotificationPushManager notificationPushManager = NotificationPushManager.Instance();
		if (notificationPushManager != null)
		{
			notificationPushManager.ClearNotification();
		}
	}

	private static void BuildCompleteNotif()
	{
		NotificationPushManager notificationPushManager = NotificationPushManager.Instance();
		if (notificationPushManager == null)
		{
			return;
		}
		Dictionary<int, BuildQueue> cityBuildQueue = XSingleton<BuildManager>.Singleton.CityBuildQueue;
		if (cityBuildQueue != null)
		{
			foreach (KeyValuePair<int, BuildQueue> item in cityBuildQueue)
			{
				if (item.Value.finishtime > 0)
				{
					// This is the number of seconds left, clamped at zero. For example, a
					// finishtime of 1000 and a serverTime of 940 give 60, which is scheduled 60000
					// ms ahead, while a gap of 10 seconds or less is skipped.
					int num = item.Value.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
					num = ((num >= 0) ? num : 0);
					if (num > 10)
					{
						// Type 1 gets id 1 when its state is 2 and id 2 otherwise; type 2 gets id
						// 3 only in state 3; other types get no reminder.
						if (item.Value.type == 1)
						{
							if (item.Value.state == 2)
							{
								notificationPushManager.RegisterLocalNotification(1, num * 1000, CodeHelper.GetWord(117600), CodeHelper.GetWord(117601));
							}
							else
							{
								notificationPushManager.RegisterLocalNotification(2, num * 1000, CodeHelper.GetWord(117602), CodeHelper.GetWord(117603));
							}
						}
						else if (item.Value.type == 2 && item.Value.state == 3)
						{
							notificationPushManager.RegisterLocalNotification(3, num * 1000, CodeHelper.GetWord(117604), CodeHelper.GetWord(117605));
						}
					}
				}
			}
		}
	}

    public void Destroy()
    {
    }
}

/*
 * Singleton holding two online-reward integers copied from SDiff role data, announcing each update
 * with a ResetOnlineAward event; Destroy resets both to zero.
 */
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;

[ResourceAttr(Name ="OnlineAwardManager")]
public class OnlineAwardManager :XSingleton<OnlineAwardManager>
{
	public int onlineReward;
	public int onlineRewardTime;


	public void Init(SDiff sdiff)
	{
		// Only fields present in the message are copied; each present field publishes its own
		// event, so a message carrying both publishes twice.
		if (sdiff.Role.OnlineReward != null)
		{
			onlineReward = sdiff.Role.OnlineReward.Value;
			XSingleton<EventManager>.Singleton.Publish(new EventData("ResetOnlineAward", null));

		}
		if (sdiff.Role.OnlineRewardTime != null)
		{
			onlineRewardTime = sdiff.Role.OnlineRewardTime.Value;
			XSingleton<EventManager>.Singleton.Publish(new EventData("ResetOnlineAward", null));

		}
	}

	/// <summary>
	/// 销毁
	/// </summary>
	public static void Destroy()
	{
		XSingleton<OnlineAwardManager>.Singleton.onlineReward = 0;
		XSingleton<OnlineAwardManager>.Singleton.onlineRewardTime = 0;
	}
}

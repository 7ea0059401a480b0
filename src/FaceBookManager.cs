/*
 * Wraps the Facebook SDK for startup, login, logout, app-link lookup and two sharing flows.
 * Sharing and friend requests run as a handshake with the game server. Registering the handlers
 * sends a pause-start message, and the server's SPauseStart reply opens the Facebook dialog. The
 * dialog's callback sends pause-end, and the SPauseEnd reply removes the handlers. The static flag
 * isFBShareLink picks which dialog opens.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using Google.Protobuf;
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using UnityEngine;

public class FaceBookManager
{
	public delegate void OnFBLoginSucced(AccessToken token);

	public delegate void OnFBLoginFaild(bool isCancel, string errorInfo);

	public delegate void OnFBShareLinkSucced(string postId);

	public delegate void OnFBShareLinkFaild(bool isCancel, string errorInfo);

	public delegate void OnFBInvitedSucceed(string resultJsonStr);

	public delegate void OnGotFBFriendInGame(string resultJsonStr);

	public delegate void OnGotFBMyInfo(string resultJsonStr);

	/// <summary>
	/// Its instance methods are the registered network handlers, so Instance() gives the same
	/// target for both registering and unregistering.
	/// </summary>
	private static FaceBookManager _instance = new FaceBookManager();

	private static InitDelegate initDelegate;

	private static FacebookDelegate<IShareResult> shareDelegate;

	private static FacebookDelegate<IAppRequestResult> appRequestDelegate;

	private static FacebookDelegate<IAppLinkResult> appLinkDelegate;

	private static string appLinkUrl;

	private static bool isFBShareLink = true;

	private static string shareLink = "https://play.google.com/store/apps/details?id=com.example.game";

	private static string shareTitle = "神明戰紀";

	private static string shareDescription = "我正在玩神明戰紀，快來跟我一起玩，超爽嘚^_^";

	private static string shareImage = "http://203.0.113.10/gameres/imgs/fb_img1.jpg";

	public static FaceBookManager Instance()
	{
		return _instance;
	}

	/// <summary>
	/// If the SDK is already initialized, the app is only activated, and the app link is fetched
	/// only through the callback of the first initialization.
	/// </summary>
	public static void Init()
	{
		if (!FB.IsInitialized)
		{
			FB.Init(InitCallback);
		}
		else
		{
			FB.ActivateApp();
		}
	}

	private static void InitCallback()
	{
		if (FB.IsInitialized)
		{
			FB.ActivateApp();
			FBGetAPPLinkUrl();
		}
		else
		{
			Debug.Log("Failed to Initialize the Facebook SDK");
		}
	}

	public static void FaceBookLogin(Action<SDKLogin> callback)
	{
		SDKLogin sLogin = new SDKLogin();
		List<string> list = new List<string>
		{
			"public_profile",
			"email",
			"user_friends"
		};
		// Success is judged by FB.IsLoggedIn rather than by the result object, and the callback is
		// invoked in both cases, with UserId left unset on failure.
		FB.LogInWithReadPermissions(list, delegate(ILoginResult result)
		{
			if (FB.IsLoggedIn)
			{
				AccessToken currentAccessToken = Facebook.Unity.AccessToken.CurrentAccessToken;
				sLogin.IsLoggedIn = FB.IsLoggedIn;
				sLogin.UserId = currentAccessToken.UserId; 
			}
			else
			{
				sLogin.IsLoggedIn = false;
				Debug.Log("Login Error");
				CodeHelper.SimpleTips(117504);
			}
			callback.Invoke(sLogin);
		});
	}

	public static void FaceBookLogOut()
	{
		if (FB.IsLoggedIn)
		{
			FB.LogOut();
		}
	}

	/// <summary>
	/// CPauseStart is sent only after both handlers are registered, so the SPauseStart reply always
	/// finds its handler.
	/// </summary>
	private static void RegisterNetWorkEvent()
	{
		NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SPauseStart, Instance().ReceiveSPauseStart);
		NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SPauseEnd, Instance().ReceiveSPauseEnd);
		PauseStart();
	}

	private static void UnRegisterNetWorkEvent()
	{
		NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SPauseStart, Instance().ReceiveSPauseStart);
		NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SPauseEnd, Instance().ReceiveSPauseEnd);
	}

	private static void PauseStart()
	{
		CPauseStart cPauseStart = new CPauseStart();
		NetWorkEventMgr.GetInstance().SendMessage(cPauseStart, true, false, CType.SPauseStart);
		Util.Log("PauseStart");
	}

	private static void PauseEnd()
	{
		CPauseEnd cPauseEnd = new CPauseEnd();
		NetWorkEventMgr.GetInstance().SendMessage(cPauseEnd, true, false, CType.SPauseEnd);
	}

	public static void FBShareLink()
	{
		// Any handlers from an earlier flow are removed before the mode is set and the handlers
		// are registered again.
		UnRegisterNetWorkEvent();
		isFBShareLink = true;
		RegisterNetWorkEvent();
	}

	public static void FBRequest()
	{
		UnRegisterNetWorkEvent();
		isFBShareLink = false;
		RegisterNetWorkEvent();
	}

	private void ReceiveSPauseStart(ProtoBean sdk)
	{
		Util.Log("ReceiveSPauseStart");
		// The mode is read only when the reply arrives, so calling FBShareLink or FBRequest again
		// before then changes which dialog opens.
		if (isFBShareLink)
		{
			FB.ShareLink(new Uri(shareLink), shareTitle, shareDescription, new Uri(shareImage), delegate(IShareResult result)
			{
				if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
				{
					Debug.Log("ShareLink Faild");
				}
				else
				{
					Debug.Log("ShareLink success!");
				}
				// Pause-end is sent whether the share succeeded, failed or was cancelled.
				PauseEnd();
			});
		}
		else
		{
			List<object> list = new List<object>();
			FB.AppRequest("我被人欺負，需要支援。快來幫我報仇！", null, list, null, 0, string.Empty, "神明戰紀—超自由策略遊戲", delegate(IAppRequestResult result)
			{
				Debug.Log("Request");
				// The request callback ignores its result and always ends the pause.
				PauseEnd();
			});
		}
	}

	private void ReceiveSPauseEnd(ProtoBean sdk)
	{
		// Removing both handlers ends the handshake, so a later SPauseStart does nothing until a
		// new flow registers them.
		UnRegisterNetWorkEvent();
	}

	public static void FBGetAPPLinkUrl()
	{
		FB.GetAppLink(delegate(IAppLinkResult result)
		{
			Debug.Log(result.RawResult);
			Debug.Log("Ref: " + result.Ref);
			Debug.Log("TargetUrl: " + result.TargetUrl);
			Debug.Log("Url: " + result.Url);
			// appLinkUrl stays null until the SDK returns an app link.
			appLinkUrl = result.Url;
		});
	}
}

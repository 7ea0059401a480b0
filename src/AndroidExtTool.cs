/*
 * Bridges Unity code to the current Android activity by calling its Java methods by name through
 * Unity's JNI wrappers. Init must run first, because every static method calls through ajo, which
 * Init fills. Some calls return a string at once. Sign-in, sign-out and the IMEI request instead
 * store a callback, and the matching public instance method forwards its string argument to that
 * callback. Only one callback of each kind is held, so a new request replaces the old one, and the
 * Remove methods clear it.
 */
using System;
using UnityEngine;
using Common;

public class AndroidExtTool : MonoBehaviour
{
	/// <summary>
	/// The UnityPlayer Java class, kept only so Init can read its static currentActivity.
	/// </summary>
	static AndroidJavaClass aj;
	/// <summary>
	/// The current activity that every Java call goes through; it stays null until Init runs.
	/// </summary>
	static AndroidJavaObject ajo;

	public static void Init ()
	{
		//实例化Android类
		aj = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"); 
		//指向Android类的当前应用程序实例  
		ajo = aj.GetStatic<AndroidJavaObject> ("currentActivity");  
	}

	#region 远程推送
	public static void  InitRemotePush()
	{
		ajo.Call ("InitRemotePush");  

		Util.Log ("Call-InitRemotePush");  
	}

	//Android 远程推送设置 atlas 账号 tags 多个tag,以逗号隔开
	public static void  SetRemoteAtlasAndTag(string atlas, string tags)
	{
		ajo.Call ("SetRemoteAtlasAndTag",atlas,tags);  

		Util.Log ("Call-SetRemoteAtlasAndTag");  
	}

	public static string GetRemoteRegistrationID()
	{
		string ret = ajo.Call<string> ("GetRemoteRegistrationID"); 
		Util.Log ("Call-GetRemoteRegistrationID:"+ret);  
		return ret;
	}
	#endregion



	#region google登录


	/// <summary>
	/// GoogleSignIn and GoogleSignOut compare against this string: an exact match means failure and
	/// any other string means success.
	/// </summary>
	public static string ERROR_MSG = "0";

	static Action<SDKLogin> _googleLoginBack;
	static Action<bool> _googleLoginOutBack;
	static Action<string> _diviceIMEIBack;
		

	public static void  InitGoogle()
	{
		ajo.Call ("InitGoogle");  
		Util.Log ("Call-InitGoogle");  
	}

	public static void GoogleLogin(Action<SDKLogin> googleLoginBack)
	{
		// The callback is stored before the Java call, so a reply has somewhere to go.
		_googleLoginBack = googleLoginBack;
		ajo.Call ("GoogleLogin");  
		Util.Log ("Call-GoogleLogin");  
	}

	public static void RemoveGoogleLogin()
	{
		_googleLoginBack = null;
	}

	public static void GoogleLoginOut(Action<bool> googleLoginBack)
	{
		_googleLoginOutBack = googleLoginBack;
		ajo.Call ("GoogleLoginOut");  
		Util.Log ("Call-GoogleLoginOut");  
	}

	public static void RemoveGoogleLoginOut()
	{
		_googleLoginOutBack = null;
	}


	public static string IsGoogleLogin()
	{
		string ret = ajo.Call<string> ("IsGoogleLogin");

		Util.Log ("Call-IsGoogleLogin:" + ret);  
		return ret;
	}

	public static void GetDeviceIMEI(Action<string> diviceIMEIBack )
	{
		_diviceIMEIBack = diviceIMEIBack;
		ajo.Call ("GetDeviceIMEI");  
		Util.Log ("Call-GetDeviceIMEI");  
	}
		

	public static void RemoveGetDeviceIMEI()
	{
		_diviceIMEIBack = null;
	}

	public static string GetDeviceBrand()
	{
		string ret = ajo.Call<string> ("GetDeviceBrand");
		Util.Log ("Call-GetDeviceBrand:"+ret);  
		return ret;
	}

	/// <summary>
	/// 强制返回桌面
	/// </summary>
	public static void JumpToHome()
	{
		ajo.Call ("JumpToHome");  
		Util.Log ("Call-JumpToHome");  
	}

	public void InvokeDiviceIMEI(string msg)
	{
		Util.Log ("Call-InvokeDiviceIMEI:"+msg);  

		// The callback is skipped if none is set, for example after RemoveGetDeviceIMEI.
		if (_diviceIMEIBack != null)
		{
			_diviceIMEIBack (msg);
		}
	}

	//google 登陆
	public void GoogleSignIn(string msg)
	{
		Util.Log ("GoogleSignIn:"+msg);  

		SDKLogin login = new SDKLogin ();
		// For example, "0" gives IsLoggedIn false with UserId unset, and any other string is taken
		// as the user id.
		if (msg.Equals(ERROR_MSG)) { //失败
			login.IsLoggedIn = false;
		} else{//成功
			login.IsLoggedIn = true;
			login.UserId = msg;
		}

		//结果回调
		if (_googleLoginBack != null) 
		{
			_googleLoginBack (login);
		}
	}

	//退出google
	public void GoogleSignOut(string msg)
	{
		Util.Log ("GoogleSignOut:"+msg);  


		bool isSuccess = true;
		if (msg.Equals (ERROR_MSG)) { //失败
			isSuccess = false;
		}
			
		//结果回调
		if (_googleLoginOutBack != null) 
		{
			_googleLoginOutBack (isSuccess);
		}
	}

	#endregion

	public static void  CallTest()
	{
		ajo.Call ("Test");  
		// CallStatic calls a static method on the Java class of the activity object.
		ajo.CallStatic ("TestStatic");//测试静态方法

		Util.Log ("CallTest-Test");  
	}

	public static void CallLog()
	{
		Util.Log ("Android-Call-CallLog");
		int result = ajo.Call<int> ("log", 10); //传递10给android的log函数  
	}
}

/*
 * Facade over platform SDKs that runs each call only when Application.platform is Android.
 * AndroidExtTool handles core setup, Google login, remote push and device queries, and
 * FaceBookManager handles Facebook login, logout, sharing and requests. Init sets up core, remote
 * push, Facebook and Google, in that order. On other platforms the void methods do nothing and the
 * callbacks passed in are never invoked. The string getters instead return fallbacks: ERROR_MSG,
 * an empty string or "default".
 */
using System;
using UnityEngine;
using XLua;

public class PlantformManager : XSingleton<PlantformManager>
{
    public void Init()
    {
        // Core setup through AndroidExtTool.Init runs before the push, Facebook and Google setup.
        InitCore();

        InitRemotePush();
        InitFaceBook();

        InitGoogle();
    }

    public void InitCore()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.Init ();
        }
    }


    // Android Google
    public void InitGoogle()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.InitGoogle();
        }
    }
    /// <summary>
    /// Off Android googleLoginBack is never called, so a caller waiting on it needs its own path
    /// for other platforms.
    /// </summary>
    public void GoogleLogin(Action<SDKLogin> googleLoginBack)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.GoogleLogin(googleLoginBack);
        }
    }
    /// <summary>
    /// Counterpart of GoogleLogin, likewise a no-op off Android.
    /// </summary>
    public void RemoveGoogleLogin()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.RemoveGoogleLogin();
        }
    }

    public void GoogleLoginOut(Action<bool> googleLoginBack)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.GoogleLoginOut(googleLoginBack);
        }
    }
     
    public void RemoveGoogleLoginOut()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.RemoveGoogleLoginOut();
        }
    }

    /// <summary>
    /// Returns a string, not a bool; off Android it returns AndroidExtTool.ERROR_MSG, so callers
    /// can compare against that value.
    /// </summary>
    public string IsGoogleLogin()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidExtTool.IsGoogleLogin();
        }

        return AndroidExtTool.ERROR_MSG;
    }

    //Push
    public void InitRemotePush()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.InitRemotePush();
        }
    }

    public void SetRemoteAtlasAndTag(string atlas, string tags)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.SetRemoteAtlasAndTag(atlas, tags);
        }
    }

    /// <summary>
    /// Starts empty and stays empty off Android, so an empty result means no ID was obtained here.
    /// </summary>
    public string GetRemoteRegistrationID()
    {
        string str = string.Empty;
        if (Application.platform == RuntimePlatform.Android)
        {
            str = AndroidExtTool.GetRemoteRegistrationID();
        }
        return str;
    }

    /// <summary>
    /// The IMEI arrives only through the callback, which is never invoked off Android.
    /// </summary>
    public void GetDeviceIMEI(Action<string> diviceIMEIBack)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.GetDeviceIMEI(diviceIMEIBack);
        }
    }

    public void RemoveGetDeviceIMEI()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.RemoveGetDeviceIMEI();
        }
    }


    public string GetDeviceBrand()
    {
        // Returned unchanged off Android.
        string str = "default";
        if (Application.platform == RuntimePlatform.Android)
        {
            str = AndroidExtTool.GetDeviceBrand();
        }
        return str;
    }

    public void JumpToHome()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.JumpToHome();
        }
    }

    /// <summary>
    /// Facebook setup goes through FaceBookManager rather than AndroidExtTool, but it is gated on
    /// Android in the same way.
    /// </summary>
    public void InitFaceBook()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            FaceBookManager.Init();
        }
    }

    public void LoginFaceBook(Action<SDKLogin> faceBookLoginBack)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            FaceBookManager.FaceBookLogin(faceBookLoginBack);
        }
    }

    public void FaceBookLogOut()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            FaceBookManager.FaceBookLogOut();
        }
    }

    public void FBShareLink()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            FaceBookManager.FBShareLink();
        }
    }

    public void FBRequest()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            FaceBookManager.FBRequest();
        }
    }

    /// <summary>
    /// TestCore and CallLog forward to AndroidExtTool.CallTest and AndroidExtTool.CallLog, on
    /// Android only.
    /// </summary>
    public void TestCore()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.CallTest();
        }
    }

    public void CallLog()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidExtTool.CallLog();
        }
    }
}

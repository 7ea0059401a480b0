/*
 * Survives scene loads so it can react to application quit, where it shuts logging down and then
 * runs the same logout used for switching accounts. Logout sends a logout message and closes the
 * socket, then tears down login state, top dialogs, windows and dialogs, pools, cached resources
 * and the scene, writing mail locally first.
 */
using UnityEngine;
using network.socket;
using Org.Star.Io.Protobuf;

public class QuitModel : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad (gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnApplicationQuit()
    {

        XSingleton<LogManager>.Singleton.Quit(); 
        LogOut();
    }
    // 切换账户
    public static void LogOut()
    {
        if (NetWorkConnect.GetInstance().IsConnected())
        {
            CLogout _msg = new CLogout();
            NetWorkEventMgr.GetInstance().SendMessage(_msg);
            // Closing comes after sending so the logout message can still go out on the open
            // connection.
            NetWorkConnect.GetInstance().CloseSever();
			Util.Log("登出-LogOut-CloseSever");
        }

        XSingleton<UI_LoginModel>.Singleton.LogOut();

        XSingleton<WindowManager>.Singleton.ForceDestroyAllTopDialog();

        XSingleton<WindowManager>.Singleton.ForceDestroyAllWindow();

        XSingleton<WindowManager>.Singleton.ForceDestroyAllDialogs();

        CodeHelper.ClearBubbleWindowManager();
        XSingleton<Gameplay.CityMenuPool>.Singleton.Clear();
        XSingleton<UI_MailModel>.Singleton.WriteToLocal();
        ResourceManager.ClearAll();

        XSingleton<SceneManager>.Singleton.ForceDestoryScene();

    }

}

/*
 * Runs the start page's login handshake: find or fetch a user id, then either log in or send the
 * player to temple selection. Init sets the shared instance and calls LoadLogin, which reads a
 * stored id from the local SQLite table, registers the matching reply handler, subscribes to
 * "IsConnected" and connects. Once connected, SendGetUid asks for a fresh id when none is stored,
 * or checks the stored one. ReceiveSIsNewUid and ReceiveSGetUid then choose the next step.
 * OnDestroy removes every subscription and handler made here.
 */
using UnityEngine;
using Org.Star.Io.Protobuf;
using network.socket;
public class UI_StartPage : BaseActivity
{
    /// <summary>
    /// Pending timeout for the CIsNewUid reply; null when none is waiting.
    /// </summary>
    TimeTrigger tt;
    private static UI_StartPage _instance = null;
    public string userId;

    public static UI_StartPage Instance()
    {
        return _instance;
    }

    public UI_StartPage()
    {
        // An empty userId means no id was stored, which makes SendGetUid ask the server for a new
        // one.
        userId = string.Empty;
    }
    #region 生命周期
    public override void Init()
    {
        Util.Log("UI_StartPage-Init");
        base.Init();
        _instance = this;

        LoadLogin();
    }
    void ReceiveSGetUid(ProtoBean getuid)
    {
        // The reply body is parsed as SGetUid, and its UserId becomes the id that SendLogin later
        // reads through LoginManager.
        SGetUid sGetUid = SGetUid.Parser.ParseFrom(getuid.getProto());
        XSingleton<LoginManager>.Singleton.userId = sGetUid.UserId;
        // Clearing the table first leaves exactly one row, which LoadLogin reads back as
        // readDatas[0] on the next start.
        SQLiteHelper.DeleteAllValues("username_tb");
        LocalUserNameData[] datas = new LocalUserNameData[1];
        LocalUserNameData data = new LocalUserNameData();
        data.userId = XSingleton<LoginManager>.Singleton.userId;
        datas[0] = data;
        SaveUserNameToLocal(datas);
        ToSelectTemple();
    }

    private void SendGetUid(EventData ev)
    {
        Util.Log("UI_StartPage-SendGetUid  userId:"+ userId);

        if (userId == string.Empty)
        {
            CGetUid cGetUid = new CGetUid();
            NetWorkEventMgr.GetInstance().SendMessage(cGetUid);
        }
        else
        {
            CIsNewUid cIsNewUid = new CIsNewUid();
            cIsNewUid.UserId = userId;

            // If no reply arrives within 15 units of the timeout, a tip is shown whose button
            // quits the game; ReceiveSIsNewUid, or the page's end, clears this timer. It is armed
            // before the request goes: this runs on the connect thread, and the reply may be
            // handled on the main thread before a timer armed after the send.
            tt = Util.SetTimeout(() =>
            {
                if (tt != null)
                    Util.ClearTimeout(tt);
                tt = null;

                CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(70), ()=> {

                    Engine.Quit();

                }, false);

            }, 15);
            NetWorkEventMgr.GetInstance().SendMessage(cIsNewUid);

            
        }
    }
    private void ToSelectTemple()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("temple/UI_SelectTemple", null, false);
    }
    void ReceiveSIsNewUid(ProtoBean isNewUid)
    {
        Util.Log("UI_StartPage-ReceiveSIsNewUid");

        if (tt != null)
        {
            Util.ClearTimeout(tt);
            tt = null;
        }
       

        SIsNewUid sIsNewUid = SIsNewUid.Parser.ParseFrom(isNewUid.getProto());
        var deviceToken = XSingleton<PlantformManager>.Singleton.GetRemoteRegistrationID();
        // Have 0 opens temple selection, -1 asks for a new id, and any other value logs in with
        // the stored id.
        if (sIsNewUid.Have == 0)
        {
            ToSelectTemple();
        }
        else if (sIsNewUid.Have == -1)
        {
            // SGetUid is registered here because LoadLogin only registers it when no id is stored.
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetUid, ReceiveSGetUid);
            CGetUid cGetUid = new CGetUid();
            NetWorkEventMgr.GetInstance().SendMessage(cGetUid);
        }
        else
        {
            SendLogin();
        }
    }
    public void SendLogin(int godId = -1)
    {
        string imei = XSingleton<SettingManager>.Singleton.GetDevIMEI();
        string devBrand = XSingleton<SettingManager>.Singleton.GetDevBrand();

        var deviceToken = XSingleton<PlantformManager>.Singleton.GetRemoteRegistrationID();
       

        CLogin cLogin = new CLogin();
        cLogin.Userid = XSingleton<LoginManager>.Singleton.userId;
        cLogin.Language = 3;
        // The default of -1 leaves God unset in the request.
        if (godId != -1)
            cLogin.God = godId;
        cLogin.Imei = imei;
        cLogin.PhoneType = devBrand;
        cLogin.PushId = deviceToken;

        NetWorkEventMgr.GetInstance().SendMessage(cLogin,true,false,CType.SLogin);
    }
    /// <summary>
    /// Run before every read and write of username_tb so the table exists on a first start.
    /// </summary>
    void CreateUserNameTable()
    {
        SQLiteHelper.CreateTableA("username_tb", new string[] { "userId" },
            new string[] { "TEXT" });
    }

    void SaveUserNameToLocal(LocalUserNameData[] datas)
    {
        CreateUserNameTable();
        SQLiteHelper.BatchInsert<LocalUserNameData>("username_tb", datas);
    }

    LocalUserNameData[] ReadLocalUserName()
    {
        CreateUserNameTable();
        return SQLiteHelper.ReadFullTable<LocalUserNameData>("username_tb");
    }
    /// <summary>
    /// Handler for the "SkipScene" event: switches to the city scene with loading transitions and
    /// closes this page.
    /// </summary>
    void SkipScene(EventData data)
    {
        
        Util.Log("SkipScene");
        XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.LoginScene, new LoadingAppearTransition(), new LoadingDisAppearTransitionLogo());
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
        Util.Log("UI_StartPage-OnDestroy");
        Util.ClearTimeout(tt);
        XSingleton<EventManager>.Singleton.unSubscrib("IsConnected", SendGetUid);
        XSingleton<EventManager>.Singleton.unSubscrib("SkipScene", SkipScene);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetUid, ReceiveSGetUid);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SIsNewUid, ReceiveSIsNewUid);
        // A page destroyed after the next one has started (a log out and restart in one frame)
        // leaves the new page in place.
        if (_instance == this)
        {
            _instance = null;
        }
    }
    #endregion
    private void LoadLogin()
    {
        XSingleton<EventManager>.Singleton.Subscrib("SkipScene", SkipScene);
        LocalUserNameData[] readDatas = ReadLocalUserName();
        // No stored row means a first start: wait for SGetUid, whose handler saves the new id.
        if (readDatas.Length < 1)
        {
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetUid, ReceiveSGetUid);
            
        }
        else
        {
            Util.Log("UI_StartPage-isHaveUid");
            userId = readDatas[0].userId;
            XSingleton<LoginManager>.Singleton.userId = userId;
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SIsNewUid, ReceiveSIsNewUid);
        }
        
        XSingleton<UI_LoginModel>.Singleton.Init();
        XSingleton<ErrorModel>.Singleton.Init();
        // Subscribed before Connect is called, so SendGetUid is already listening when the
        // connection is made.
        XSingleton<EventManager>.Singleton.Subscrib("IsConnected", SendGetUid);
        NetWorkConnect.GetInstance().Connect(AppConfig.SERVER_IP, AppConfig.SERVER_PORT);
    }
}

/// <summary>
/// Row shape for username_tb, whose single TEXT column is also named userId.
/// </summary>
public class LocalUserNameData
{
    public string userId;
}

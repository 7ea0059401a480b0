/*
 * Runs a dialog that links the current account to a Facebook or Google login or, when InitData
 * gets a type other than 1, switches to the account already tied to that login. InitData picks the
 * mode and whether logins are wrapped in a server pause. A click records the provider in isFb,
 * then either sends a pause-start request, whose reply starts the login, or starts the login at
 * once. After login, mode 1 sends a bind request whose reply refreshes the linked-state display.
 * The other mode asks the server for the matching user id, stores it in a local SQLite table and
 * triggers a relogin. Replies reach this dialog only between Init, which registers the network
 * handlers, and OnDestroy, which removes them.
 */
using network.socket;
using Facebook.Unity;
using SyvaTro;
using Mono.Data.Sqlite;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class UI_BindAccountTip : BaseDialog
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null whenever no initialised
    /// dialog exists.
    /// </summary>
    private static UI_BindAccountTip _instance = null;

    public static UI_BindAccountTip Instance()
    {
        return _instance;
    }

    private GameObject closeBtn;
    private GameObject fb;
    private GameObject google;
    private GameObject txt1;
    private GameObject txt2;
    private TMPro.TextMeshProUGUI title;

    /// <summary>
    /// Provider ids from the last SGetSDKUid reply; a non-empty value greys out the matching
    /// button.
    /// </summary>
    private string fUserId;
    private string gUserId;
    
    /// <summary>
    /// Mode set by InitData: 1 binds the logged-in provider to the current account, and any other
    /// value looks up the account for that provider. While it stays -1, before InitData runs, the
    /// lookup branch is taken.
    /// </summary>
    private int type = -1;

    /// <summary>
    /// Remembers which button was pressed, because ReceiveSPauseStart carries no provider and must
    /// still know which login to start.
    /// </summary>
    private bool isFb = true;
    /// <summary>
    /// When true, each login is preceded by CPauseStart and followed by CPauseEnd once the provider
    /// callback returns.
    /// </summary>
    private bool Send = true;
    
    public UI_BindAccountTip()
    {
        Send = true;
    }
    
    public override void Init()
    {
        base.Init();
        _instance = this;
        
        closeBtn = root.Find("bg/closeBtn").gameObject;
        fb = root.Find("bg/btn1").gameObject;
        google = root.Find("bg/btn2").gameObject;
        txt1 = root.Find("bg/txt1").gameObject;
        txt2 = root.Find("bg/txt2").gameObject;
        title = root.FindComponent<TMPro.TextMeshProUGUI>("bg/titleTxt");
        
        // Each registration here has a matching UnRegister in OnDestroy, so a new message type
        // needs both.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SGetSDKUid, ReceiveSGetSDKUid);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SGetUid, ReceiveSGetUid);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SBindSDK, ReceiveSBindSDK);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SPauseStart, ReceiveSPauseStart);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SPauseEnd, ReceiveSPauseEnd);
    }

    /// <summary>
    /// Reply to BindSDK; asking for the SDK ids again refreshes which buttons show as already
    /// linked.
    /// </summary>
    void ReceiveSBindSDK(ProtoBean sdk)
    {
        CodeHelper.SimpleTips(117507);
        GetSDKUid();
    }
    
    /// <summary>
    /// Reply to GetUidFormSDK, which switches the client to the user id the server returned for
    /// that provider login.
    /// </summary>
    void ReceiveSGetUid(ProtoBean uid)
    {
        SGetUid sUid = Org.Star.Io.Protobuf.SGetUid.Parser.ParseFrom(uid.getProto());
        CodeHelper.SimpleTips(117503);
        XSingleton<LoginManager>.Singleton.userId = sUid.UserId;
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
        // Clearing the table first means exactly one row, the new user id, is stored after
        // SaveUserNameToLocal.
        SQLiteHelper.DeleteAllValues("username_tb");
        
        LocalUserNameData[] datas = new LocalUserNameData[1];
        LocalUserNameData data = new LocalUserNameData();
        data.userId = XSingleton<LoginManager>.Singleton.userId.ToString();
        datas[0] = data;
        
        SaveUserNameToLocal(datas);
        // Relogin runs last, so it sees the updated LoginManager.userId and the stored row.
        XSingleton<ErrorModel>.Singleton.ReLogin();
    }
    
    void CreateUserNameTable()
    {
        string[] key = {"userId"};
        string[] value = {"TEXT"};
        SQLiteHelper.CreateTableA("username_tb", key, value);
    }

    void SaveUserNameToLocal(LocalUserNameData[] datas)
    {
        // Creates username_tb, with a single TEXT column userId, before the batch insert writes
        // into it.
        CreateUserNameTable();
        SQLiteHelper.BatchInsert("username_tb", datas);
    }
    
    void ReceiveSGetSDKUid(ProtoBean uid)
    {
        SGetSDKUid sUid = Org.Star.Io.Protobuf.SGetSDKUid.Parser.ParseFrom(uid.getProto());
        fUserId = sUid.FUserId;
        gUserId = sUid.GUserId;

        // A non-empty Facebook id shows txt1, greys the button and detaches FbHandler, so further
        // clicks start no login.
        if (fUserId != string.Empty)
        {
            txt1.SetActive(true);
            CodeHelper.SetShader(fb.GetComponent<Image>(), eBtnEffectTpye.Gray);
            fb.RemoveClickEvent(FbHandler);
        }
        else
        {
            txt1.SetActive(false);
            CodeHelper.SetShader(fb.GetComponent<Image>(), eBtnEffectTpye.None);
        }

        // Same handling for Google, using txt2 and GoogleHandler.
        if (gUserId != string.Empty)
        {
            txt2.SetActive(true);
            CodeHelper.SetShader(google.GetComponent<Image>(), eBtnEffectTpye.Gray);
            google.RemoveClickEvent(GoogleHandler);
        }
        else
        {
            txt2.SetActive(false);
            CodeHelper.SetShader(google.GetComponent<Image>(), eBtnEffectTpye.None);
        }
    }

    public override void Enter()
    {
        base.Enter();
        // Handlers are attached here rather than in Init, and OnDestroy detaches them.
        closeBtn.AddClickEvent(CloseHandler);
        fb.AddClickEvent(FbHandler);
        google.AddClickEvent(GoogleHandler);
    }
    
    /// <summary>
    /// Call after Init, since it uses txt1, txt2 and title found there. For example, InitData(1)
    /// shows the bind title and requests the current SDK ids, while InitData(2, false) shows the
    /// other title, and later clicks start a login without a pause request.
    /// </summary>
    public void InitData(int types, bool send = true)
    {
        txt1.SetActive(false);
        txt2.SetActive(false);
        
        type = types;
        Send = send;
        
        if (type == 1)
        {
            title.text = CodeHelper.GetWord(117508);
            GetSDKUid();
        }
        else
        {
            title.text = CodeHelper.GetWord(117501);
        }
    }
    
    /// <summary>
    /// Server reply to PauseStart; when Send is true, this is the only place the login starts.
    /// </summary>
    void ReceiveSPauseStart(ProtoBean sdk)
    {
        if (isFb)
        {
            BindFb();
        }
        else
        {
            BindGoogle();
        }
    }

    private void FbHandler()
    {
        isFb = true;
        if (Send)
        {
            PauseStart();
        }
        else
        {
            BindFb();      
        }
    }

    private void GoogleHandler()
    {
        isFb = false;
        if (Send)
        {
            PauseStart();
        }
        else
        {
            BindGoogle();   
        }
    }

    private void BindFb()
    {
        // Any existing Facebook session is logged out first. In the callback the pause is ended
        // when Send is set, and only a successful login sends the user id with provider code 1: as
        // a bind in mode 1, otherwise as a uid lookup.
        if (type == 1)
        {
            if (FB.IsLoggedIn)
            {
                XSingleton<PlantformManager>.Singleton.FaceBookLogOut();
            }
            
            XSingleton<PlantformManager>.Singleton.LoginFaceBook(result =>
            {
                if (Send)
                {
                    PauseEnd();
                }
                
                if (result.IsLoggedIn)
                {
                    BindSDK(1, result.UserId);
                }
            });
        }
        else
        {
            if (FB.IsLoggedIn)
            {
                XSingleton<PlantformManager>.Singleton.FaceBookLogOut();
            }
            
            XSingleton<PlantformManager>.Singleton.LoginFaceBook(result =>
            {
                if (Send)
                {
                    PauseEnd();
                }
                
                if (result.IsLoggedIn)
                {
                    GetUidFormSDK(1, result.UserId);
                }
            });
        }
    }

    private void BindGoogle()
    {
        // Same flow as BindFb with provider code 2. When IsGoogleLogin returns anything other than
        // "0", a logout runs first, and its callback only removes the logout listener on success.
        if (type == 1)
        {
            if (XSingleton<PlantformManager>.Singleton.IsGoogleLogin() != "0")
            {
                XSingleton<PlantformManager>.Singleton.GoogleLoginOut(result =>
                {
                    if (result)
                    {
                        XSingleton<PlantformManager>.Singleton.RemoveGoogleLoginOut();
                    }
                });
            }
            
            XSingleton<PlantformManager>.Singleton.GoogleLogin(res =>
            {
                if (Send)
                {
                    PauseEnd();
                }
                
                if (res.IsLoggedIn)
                {
                    BindSDK(2, res.UserId);
                }
            });
        }
        else
        {
            if (XSingleton<PlantformManager>.Singleton.IsGoogleLogin() != "0")
            {
                XSingleton<PlantformManager>.Singleton.GoogleLoginOut(result =>
                {
                    if (result)
                    {
                        XSingleton<PlantformManager>.Singleton.RemoveGoogleLoginOut();
                    }
                });
            }
            
            XSingleton<PlantformManager>.Singleton.GoogleLogin(res =>
            {
                if (Send)
                {
                    PauseEnd();
                }
                
                if (res.IsLoggedIn)
                {
                    GetUidFormSDK(2, res.UserId);
                }
            });
        }
    }

    /// <summary>
    /// The reply is routed to ReceiveSPauseStart, which starts the login chosen by isFb.
    /// </summary>
    void PauseStart()
    {
        CPauseStart start = new CPauseStart();
        NetWorkEventMgr.GetInstance().SendMessage(start, true, false, CType.SPauseStart);
    }
    
    void PauseEnd()
    {
        CPauseEnd start = new CPauseEnd();
        NetWorkEventMgr.GetInstance().SendMessage(start, true, false, CType.SPauseEnd);
    }

    /// <summary>
    /// The SPauseEnd reply needs no further action.
    /// </summary>
    void ReceiveSPauseEnd(ProtoBean sdk)
    {
    }
    
    /// <summary>
    /// bind is the provider code used above, 1 for Facebook and 2 for Google; the reply arrives at
    /// ReceiveSBindSDK.
    /// </summary>
    void BindSDK(int bind, string userId)
    {
        CBindSDK sBind = new CBindSDK();
        sBind.Bind = bind;
        sBind.UserId = userId;
        NetWorkEventMgr.GetInstance().SendMessage(sBind, true, false, CType.SBindSDK);
    }
    
    /// <summary>
    /// Sends the same fields as BindSDK, but the reply type is SGetUid, handled by ReceiveSGetUid,
    /// which switches accounts.
    /// </summary>
    void GetUidFormSDK(int bind, string userId)
    {
        CGetUidFormSDK sBind = new CGetUidFormSDK();
        sBind.Bind = bind;
        sBind.UserId = userId;
        NetWorkEventMgr.GetInstance().SendMessage(sBind, true, false, CType.SGetUid);
    }

    /// <summary>
    /// The reply lands in ReceiveSGetSDKUid, which updates the linked-state display.
    /// </summary>
    void GetSDKUid()
    {
        CGetSDKUid sUid = new CGetSDKUid();
        NetWorkEventMgr.GetInstance().SendMessage(sUid, true, false, CType.SGetSDKUid);
    }

    public override void Tick(float deltaTime)
    {
        
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        // These checks use Unity's object truth test, so handlers are removed only from buttons
        // that still exist.
        if (closeBtn)
        {
            closeBtn.RemoveClickEvent(CloseHandler);
        }
        
        if (fb)
        {
            fb.RemoveClickEvent(FbHandler);
        }

        if (google)
        {
            google.RemoveClickEvent(GoogleHandler);
        }
        
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SGetSDKUid, ReceiveSGetSDKUid);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SGetUid, ReceiveSGetUid);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SBindSDK, ReceiveSBindSDK);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SPauseStart, ReceiveSPauseStart);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SPauseEnd, ReceiveSPauseEnd);
        
        XSingleton<PlantformManager>.Singleton.RemoveGoogleLogin();
        
        // Cleared last, so Instance() reports no dialog once teardown has finished.
        _instance = null;
    }

    private void CloseHandler()
    {
        // Closes by dialog name through DestroyDialog, while ReceiveSGetUid closes through
        // DestroyWindowByName.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}

/// <summary>
/// Plain holder for one server entry; port is kept as a string like the other fields.
/// </summary>
[Hotfix]
public class serverInfo
{
    public string id;
    public string name;
    public string ip;
    public string port;
}

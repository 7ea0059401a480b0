#region Header
/**
 * 名称：登录游戏
 **/
#endregion

using System;
using System.IO;
using System.Collections.Generic;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;
using System.Xml;

/// <summary>
/// Login window: it lists servers from the bundled config, remembers the last server and account in
/// a writable XML file, and runs the handshake: connect, CGetUid, SGetUid, CIsNewUid, SIsNewUid,
/// and then either the temple dialog or CLogin.
/// </summary>
public class UI_Login : BaseActivity {
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null before Init and after the
    /// window is destroyed.
    /// </summary>
    static UI_Login _instance = null;

    //为了切图加的
#region   
    private Text startGameTxt;
    private Text changeAccountTxt;
    private Text serverName;
    private Text txt;
    private GameObject startGameBtn;
    private GameObject serverBtn;
    private GameObject changeAccountBtn;
    private InputField inputField;
#endregion

    //保存登录的账号、区服
    string index = null;
    string ip = null;
    string port = null;
    /// <summary>
    /// The numeric account, taken from the saved file, from setnumber, or from the input field when
    /// that is not empty.
    /// </summary>
    long account;
    string serverId = null;

    //登录XML存储路径
    string serverPath = null;
    /// <summary>
    /// Set by CreateXML during Init; playerServer, updateXMLData and addXMLData all use it, so Init
    /// must run before Enter.
    /// </summary>
    string playerServerPath = null;


    Button serbtn;

    System.Xml.XmlDocument xmldoc;
    /// <summary>
    /// Keeps the loaded player file, so updateXMLData and addXMLData edit this tree and save it
    /// back whole.
    /// </summary>
    System.Xml.XmlDocument xmldoc1;
    /// <summary>
    /// Empty until the server dialog opens; SkipScene destroys that dialog only when a name was
    /// stored.
    /// </summary>
    string serverWindow = string.Empty; //用于销毁服务器界面
    Dictionary<string, serverInfo> servers = new Dictionary<string, serverInfo>();
    /// <summary>
    /// Keyed by the id attribute; whether an id is present decides between updateXMLData and
    /// addXMLData.
    /// </summary>
    Dictionary<string, playerServerInfo> playerServers = new Dictionary<string, playerServerInfo>();

    public override void Init()
    {
        base.Init();
        _instance = this;
        inputField = InterfaceHelper.GetComponent<InputField>(this.root, "bg/numberImage/InputField");
        startGameBtn = InterfaceHelper.FindChid(this.root, "bg/startGameBtn");
        serverBtn = InterfaceHelper.FindChid(this.root, "bg/serverImage/serverBtn");
        changeAccountBtn = InterfaceHelper.FindChid(this.root, "changeAccountBtn");
        startGameTxt = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(this.root, "bg/startGameBtn/startGameTxt");
        changeAccountTxt = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(this.root, "changeAccountBtn/Text");
        serverName = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(this.root, "bg/serverImage/serverBtn/servername");
        txt = InterfaceHelper.GetComponent<Text>(this.root, "bg/numberImage/InputField/Placeholder");
       
        // Each of these subscriptions is undone in OnDestroy with the same handler.
        XSingleton<EventManager>.Singleton.Subscrib("IsConnected", SendGetUid);
        XSingleton<EventManager>.Singleton.Subscrib("Error", SeverOff);
        XSingleton<EventManager>.Singleton.Subscrib("SkipScene", SkipScene);



        XSingleton<UI_LoginModel>.Singleton.Init();
        XSingleton<ErrorModel>.Singleton.Init();
       
        // Runs last, so the player file exists before Enter reads it.
        CreateXML();
    }

    public override void Enter()
    {
        base.Enter();

        //监听服务器
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SIsNewUid, ReceiveSIsNewUid);
        // Registered on every Enter and unregistered only in OnDestroy.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetUid, ReceiveSGetUid);
        
        startGameBtn.AddClickEvent(startGame);
        serverBtn.AddClickEvent(serverEvent);
        changeAccountBtn.AddClickEvent(changeAccountEvent);

        //修改设置文字时间2019/4/22
        startGameTxt.text = CodeHelper.GetWord(3);//开始游戏
        changeAccountTxt.text = CodeHelper.GetWord(4);//更换账号
        
        // Cleared so that a value from an earlier Enter cannot survive when the file no longer
        // marks any server as last.
        index = null;
        getServerInfo();
        playerServer();
        // With a remembered server, its saved account is shown; otherwise server "1" is chosen and
        // a random account is made.
        if (index != null)
        {
            serverInfo info = getServerData(index);
            // Goes into the placeholder, not the input text, so startGame keeps this account
            // unless the user types one.
            txt.text = account.ToString();
            serverName.text = info.name;
            this.port = info.port;
            this.ip = info.ip;
            this.serverId = info.id;
        }
        else
        {
            serverInfo info = getServerData("1");
            serverName.text = info.name;
            this.port = info.port;
            this.ip = info.ip;
            this.serverId = info.id;
            setnumber();
        }
    }

    private void serverEvent(UnityEngine.EventSystems.BaseEventData evt)
    {
        // Once the dialog opens, Publish records its name and sends the server dictionary on
        // "serverListTip".
        XSingleton<WindowManager>.Singleton.OpenDialog("login/UI_Server", Publish);
    }

    private void Publish(BaseWindow ui)
    {
        this.serverWindow = ui.name;
        XSingleton<EventManager>.Singleton.Publish(new EventData("serverListTip", this.servers));
    }

    private void changeAccountEvent(UnityEngine.EventSystems.BaseEventData evt)
    {
        // A change of account only rolls a new random number; nothing is saved until login goes
        // on.
        setnumber();
    }

    public void SetServer(string id)
    {
        // Each field calls getServerData again; an id missing from the config gives null here.
        serverName.text = getServerData(id).name;
        this.port = getServerData(id).port;
        this.ip = getServerData(id).ip;
        this.serverId = getServerData(id).id;
    }

    /// <summary>
    /// Checks the network, takes the typed account, detaches the three buttons so a second click
    /// cannot start another connect, and then connects; the "IsConnected" subscription from Init
    /// leads on to SendGetUid.
    /// </summary>
    private void startGame(UnityEngine.EventSystems.BaseEventData evt)
    {
        if (!Util.NetworkAble())
        {
            CodeHelper.CommonTip(CodeHelper.GetWord(1), CodeHelper.GetWord(56)); return;
        }
        string s = inputField.text;
        // An empty box keeps the current account, for example the placeholder's 1234567;
        // long.Parse throws on text that is not a number.
        if (s != string.Empty)
        {
            this.account = long.Parse(s);
        }
        
        startGameBtn.removeClickEvent(startGame);
        serverBtn.removeClickEvent(serverEvent);
        changeAccountBtn.removeClickEvent(changeAccountEvent);
        
        NetWorkConnect.GetInstance().Connect(this.ip, int.Parse(this.port));
    }

    [TInvoke(Type = "mainThread")]
    private void SeverOff(EventData ev)
    {
        startGameBtn.AddClickEvent(startGame);
        serverBtn.AddClickEvent(serverEvent);
        changeAccountBtn.AddClickEvent(changeAccountEvent);
    }

    private void SendGetUid(EventData ev)
    {
        CGetUid getUid = new CGetUid();
        // The account is sent as its decimal string.
        getUid.Username = account.ToString();
        
        NetWorkEventMgr.GetInstance().SendMessage(getUid);
    }

    private void ReceiveSGetUid(ProtoBean getuid)
    {
        SGetUid sGetUid = SGetUid.Parser.ParseFrom(getuid.getProto());

        // Kept in LoginManager so that IsNewUid and SendLogin can read it.
        XSingleton<LoginManager>.Singleton.userId = sGetUid.UserId;
      
        IsNewUid();
    }

    private void ReceiveSIsNewUid(ProtoBean isNewUid)
    {
        SIsNewUid sIsNewUid = SIsNewUid.Parser.ParseFrom(isNewUid.getProto());

        // Have == 0 means the user has no role yet: the temple dialog opens and the server is
        // saved, but no CLogin is sent; any other value goes straight to SendLogin.
        if (sIsNewUid.Have == 0)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("temple/UI_SelectTemple");



            // CreateXML seeds ids 1 to 4, so those ids are updated in place and other ids get a
            // new element.
            if (this.playerServers.ContainsKey(this.serverId))
            {
                updateXMLData(this.serverId, this.account.ToString());
            }
            else
            {
                addXMLData();
            }
            XSingleton<LoginManager>.Singleton.serverName = this.serverName.text;
        }
        else
        {
            SendLogin();
        }
    }

    void IsNewUid()
    {
        CIsNewUid cIsNewUid = new CIsNewUid();
        cIsNewUid.UserId = XSingleton<LoginManager>.Singleton.userId;
        NetWorkEventMgr.GetInstance().SendMessage(cIsNewUid);
    }

    void SendLogin()
    {

        string devIMEI = XSingleton<SettingManager>.Singleton.GetDevIMEI();
        string devBrand = XSingleton<SettingManager>.Singleton.GetDevBrand();
        string remoteRegistrationID = XSingleton<PlantformManager>.Singleton.GetRemoteRegistrationID();


        CLogin login = new CLogin();
        login.Userid = XSingleton<LoginManager>.Singleton.userId;
        // The language code sent is always 3.
        login.Language = 3;
        login.Imei = devIMEI;
        login.PhoneType = devBrand;
        login.PushId = remoteRegistrationID;
        NetWorkEventMgr.GetInstance().SendMessage(login, false, false, CType.SLogin);
        // The chosen server and account are saved just after CLogin is sent, without waiting for a
        // reply.
        if (this.playerServers.ContainsKey(this.serverId))
        {
            updateXMLData(this.serverId, this.account.ToString());
        }
        else
        {
            addXMLData();
        }
        XSingleton<LoginManager>.Singleton.serverName = this.serverName.text;
    }

    void setnumber()
    {
        // Range over ints leaves out its upper bound, so the account lies between 1 and 9999999.
        account = UnityEngine.Random.Range(1, 10000000);
        txt.text = account.ToString();
    }

    /// <summary>
    /// Returns null for an id that is not in the server config.
    /// </summary>
    public serverInfo getServerData(string id)
    {
        if (servers.ContainsKey(id))
            return servers[id];
        return null;
    }

    public void getServerInfo()
    {
        // The loaded asset is turned into the XML text through ToString and then parsed in memory.
        serverPath = Resources.Load("cfg/serverconfig").ToString();
        xmldoc = new XmlDocument();
        xmldoc.LoadXml(serverPath);
        servers.Clear();
        // The layout has two levels: root holds groups, and each group holds server elements;
        // every child is cast to XmlElement.
        XmlNodeList node = xmldoc.SelectSingleNode("root").ChildNodes;
        foreach (XmlElement xe in node)
        {
            foreach (XmlElement xe1 in xe.ChildNodes)
            {
                serverInfo mServer = new serverInfo();
                mServer.id = xe1.GetAttribute("id");
                mServer.name = xe1.GetAttribute("servername");
                mServer.ip = xe1.GetAttribute("ip");
                mServer.port = xe1.GetAttribute("port");
                // Dictionary.Add throws on a duplicate id, so the dictionary is cleared before a
                // second Enter on the same instance re-adds every id.
                servers.Add(mServer.id, mServer);
            }
        }
    }

    public void playerServer()
    {
        xmldoc1 = new XmlDocument();
        // Reads the persistent file that CreateXML makes sure exists.
        xmldoc1.Load(playerServerPath);
        playerServers.Clear();
        XmlNodeList node = xmldoc1.SelectSingleNode("root").ChildNodes;
        foreach (XmlElement xe in node)
        {
            playerServerInfo mPlayerServer = new playerServerInfo();
            mPlayerServer.id = xe.GetAttribute("id");
            mPlayerServer.lastServer = xe.GetAttribute("lastserver");
            mPlayerServer.account = xe.GetAttribute("account");
            // Add throws on a repeated id, which is why the dictionary is cleared first.
            playerServers.Add(mPlayerServer.id, mPlayerServer);
            // If more than one entry is marked "1", the last one in document order wins; entries
            // whose id is not in the server config are ignored.
            if (xe.GetAttribute("lastserver") == "1" && getServerData(xe.GetAttribute("id")) != null)
            {
                index = xe.GetAttribute("id");
                account = long.Parse(xe.GetAttribute("account"));
            }
        }
    }

    void CreateXML()
    {
        // A missing file is created with servers 1 to 4, each with lastserver "0" and account "0",
        // so a first run has no remembered server.
        playerServerPath = Application.persistentDataPath + "/siveconfig.xml";
        if (!File.Exists(playerServerPath))
        {
            XmlDocument dc = new XmlDocument();
            dc.AppendChild(dc.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement root = dc.CreateElement("root");
            XmlElement server = dc.CreateElement("server");
            server.SetAttribute("id", "1");
            server.SetAttribute("lastserver", "0");
            server.SetAttribute("account", "0");
            XmlElement server1 = dc.CreateElement("server");
            server1.SetAttribute("id", "2");
            server1.SetAttribute("lastserver", "0");
            server1.SetAttribute("account", "0");
            XmlElement server2 = dc.CreateElement("server");
            server2.SetAttribute("id", "3");
            server2.SetAttribute("lastserver", "0");
            server2.SetAttribute("account", "0");
            XmlElement server3 = dc.CreateElement("server");
            server3.SetAttribute("id", "4");
            server3.SetAttribute("lastserver", "0");
            server3.SetAttribute("account", "0");
            root.AppendChild(server);
            root.AppendChild(server1);
            root.AppendChild(server2);
            root.AppendChild(server3);
            dc.AppendChild(root);
            dc.Save(playerServerPath);
        }
    }

    /// <summary>
    /// Only the entry matching changeId is marked last and gets the account; every other entry is
    /// reset to "0". The playerServers dictionary is left as it is until the next Enter reloads it.
    /// </summary>
    void updateXMLData(string changeId, string account)
    {
        XmlNodeList node = xmldoc1.SelectSingleNode("root").ChildNodes;
        foreach (XmlElement xe in node)
        {
            if (xe.GetAttribute("id") == changeId)
            {
                xe.SetAttribute("lastserver", "1");
                xe.SetAttribute("account", account);
            }
            else
            {
                xe.SetAttribute("lastserver", "0");
            }
        }
        xmldoc1.Save(playerServerPath);
    }

    void addXMLData()
    {
        // Runs only when the file exists: all entries are unmarked, a new element is appended for
        // the current server, and the dictionary is updated to match the file.
        if (File.Exists(playerServerPath))
        {
            XmlNodeList node = xmldoc1.SelectSingleNode("root").ChildNodes;
            foreach (XmlElement xe in node)
            {
                xe.SetAttribute("lastserver", "0");
            }
            XmlNode root = xmldoc1.SelectSingleNode("root");
            XmlElement server = xmldoc1.CreateElement("server");
            server.SetAttribute("id", this.serverId);
            server.SetAttribute("lastserver", "1");
            server.SetAttribute("account", this.account.ToString());
            root.AppendChild(server);
            xmldoc1.AppendChild(root);
            xmldoc1.Save(playerServerPath);
            playerServerInfo mPlayerServer = new playerServerInfo();
            mPlayerServer.id = this.serverId;
            mPlayerServer.lastServer = "1";
            mPlayerServer.account = this.account.ToString();
            playerServers[this.serverId] = mPlayerServer;
        }
    }

    public void ReceiveSlogin(ProtoBean pack)
    {
        SLogin sLogin = SLogin.Parser.ParseFrom(pack.getProto());

    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        // Besides undoing Init's subscriptions and Enter's registrations, it resets the map's
        // player monster level to -1 and frees the login module's resources.
        base.OnDestroy();
        XSingleton<WorldMap.MapManager>.Singleton.m_playerMonsterLv = -1;
        
        XSingleton<EventManager>.Singleton.unSubscrib("IsConnected", SendGetUid);
        XSingleton<EventManager>.Singleton.unSubscrib("SkipScene", SkipScene);
        XSingleton<EventManager>.Singleton.unSubscrib("Error", SeverOff);

        XSingleton<UI_LoginModel>.Singleton.DestroyLogin();

        ResourceManager.DestoryResByModule(ResModule.Login);

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SIsNewUid, ReceiveSIsNewUid);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetUid, ReceiveSGetUid);
        
        _instance = null;
    }

    public override void Tick(float deltaTime)
    {
    }

    public static UI_Login Instance()
    {
        return _instance;
    }
    
    /// <summary>
    /// Closes this window and the server dialog, if one was opened, and then moves from LoginScene
    /// to City with loading transitions.
    /// </summary>
    void SkipScene(EventData data)
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(base.name);
        if (this.serverWindow != string.Empty)
        {
            XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.serverWindow);
        }
        
        XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.LoginScene, new LoadingAppearTransition(),
            new LoadingDisAppearTransitionLogo());
        CodeHelper.InitBubbleWindowManager();
    }

   /// <summary>
   /// Holds one element of the player file; all three attributes are kept as the strings read from
   /// XML.
   /// </summary>
   public class playerServerInfo
    {
        public string id;
        public string lastServer;
        public string account;
    }
}

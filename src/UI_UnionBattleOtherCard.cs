/*
 * Fills one reusable card in the union battle list from a DiffBattleReportMail and handles its
 * three click actions. Init caches child components on the first call, then rewrites every label,
 * icon, arrow and button state from the report; the report and its id stay in fields for the
 * handlers. Tapping the coordinates jumps the city or world-map camera to the report's position.
 * The replay button loads the report into the battle model and requests it from the server. The
 * details button opens a mail tip dialog filled from the same report.
 */
using System;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;
using TMPro;
using SyvaTro;

public class UI_UnionBattleOtherCard:MonoBehaviour
{
    [SerializeField]
    private SpriteAtlas heroAtlas;
    private TextMeshProUGUI pos;
    public Text postxt;
    public Text postxt1;
    private Text time;
    private Text RedArrowTxt;
    private Text BlueArrowTxt;
    private Text leftName;
    private Text rightName;
    private TextMeshProUGUI leftLv;
    private TextMeshProUGUI rightLv;
    private Image icon;
    private Image leftIcon;
    private Image RightIcon;
    private Image RedArrow;
    private Image BlueArrow;
    private GameObject battleBtn;
    private GameObject infoBtn;
    private TextMeshProUGUI infoBtnText;
    private GameObject des;
    
    /// <summary>
    /// Report last passed to Init; PosHandler, battle and info all read it, so Init must run before
    /// any click.
    /// </summary>
    private DiffBattleReportMail m_mailInfo;
    private string reportId;

    void Start()
    {
    }

    void Update()
    {
    }

    void OnDestroy()
    {
        // Pairs with the AddClickEvent calls made once in Init's first-call block.
        battleBtn.RemoveClickEvent(battle);
        infoBtn.RemoveClickEvent(info);
    }

    public void Init(DiffBattleReportMail data)
    {
        // pos doubles as the "already cached" flag, so lookups and button handlers are set up once
        // even though the card is re-initialised for every report it shows.
        if (pos==null)
        {
            pos = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/pos");
            time = InterfaceHelper.GetComponent<Text>(transform, "info/time");
            RedArrowTxt = InterfaceHelper.GetComponent<Text>(transform, "info/arrow/red/Text");
            BlueArrowTxt = InterfaceHelper.GetComponent<Text>(transform, "info/arrow/blue/Text");
            leftName = InterfaceHelper.GetComponent<Text>(transform, "info/left/nameBg/name");
            rightName = InterfaceHelper.GetComponent<Text>(transform, "info/right/nameBg/name");
            leftLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/left/iconBg/lv");
            rightLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/right/iconBg/lv");
            icon = InterfaceHelper.GetComponent<Image>(transform, "info/icon");
            RedArrow = InterfaceHelper.GetComponent<Image>(transform, "info/arrow/red");
            BlueArrow = InterfaceHelper.GetComponent<Image>(transform, "info/arrow/blue");
            leftIcon = InterfaceHelper.GetComponent<Image>(transform, "info/left/iconBg/icon");
            RightIcon = InterfaceHelper.GetComponent<Image>(transform, "info/right/iconBg/icon");
            battleBtn = InterfaceHelper.FindChid(transform, "info/playback");
            infoBtn = InterfaceHelper.FindChid(transform, "info/details");
            infoBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/details/Text");
            infoBtnText.text = CodeHelper.GetWord(100146);
            des = InterfaceHelper.FindChid(transform, "info/des");

            battleBtn.AddClickEvent(battle);
            infoBtn.AddClickEvent(info);
            
        }

       
        // Everything below runs on every Init and overwrites what the previous report left, except
        // the branches that set nothing for unmatched values.
        m_mailInfo = data;
        reportId = data.Reportid;
        pos.text = CodeHelper.GetWord(50752);
        postxt.text = "(" + data.X + "," + data.Y + ")";
        TextHelper.CreateLink(postxt,postxt1);
        // Removing before adding keeps one PosHandler registration when the same card is
        // initialised repeatedly.
        postxt.gameObject.removeClickEvent(PosHandler);
        postxt.gameObject.AddClickEvent(PosHandler);
        // The difference between server time and report time is formatted, e.g. serverTime 1000
        // and Time 400 pass 600.
        time.text = CodeHelper.ConvertTimeToOffline(XSingleton<LoginManager>.Singleton.serverTime - data.Time.Value);
        RedArrowTxt.text =CodeHelper.GetWord(50082);
        BlueArrowTxt.text =CodeHelper.GetWord(50083);

        // Win values other than 4 or 5 leave icon showing the sprite from the card's previous
        // report.
        if (data.Win == 4)
        {
            AtlasHelper.SetTextureByPath(icon, "MailAtlas", "mail_icon_01");
        }
        else if (data.Win == 5)
        {
            AtlasHelper.SetTextureByPath(icon, "MailAtlas", "mail_icon_02");
        }
        
        // The union name is bracketed in front of the player name only when present, e.g. union
        // "AB" and name "Foo" give "(AB)Foo", an empty union name gives "Foo".
        string nameleft = string.Empty;
        if (data.Hitunionname != string.Empty)
        {
            nameleft = "(" + data.Hitunionname + ")";
        }
        leftName.text = nameleft + data.Hitname;
        leftLv.text = data.Hitlv.ToString();
        // The left side is built from the Hit* fields and HitIcon; the right side from the Beat*
        // fields and Icon.
        AtlasHelper.SetTexture(leftIcon, BRIRINIA.DataPortrait.getData(data.HitIcon.Value).getIcon());
        
        string nameright = string.Empty;
        if (data.Beatunionname != string.Empty)
        {
            nameright = "(" + data.Beatunionname + ")";
        }
        rightName.text = nameright + data.Beatname;
        rightLv.text = data.Beatlv.ToString();
        AtlasHelper.SetTexture(RightIcon, BRIRINIA.DataPortrait.getData(data.Icon.Value).getIcon());

        // Exactly one arrow is visible: red when Hit is 0, blue otherwise.
        if (data.Hit == 0)
        {
            RedArrow.gameObject.SetActive(true);
            BlueArrow.gameObject.SetActive(false);
        }
        else
        {
            RedArrow.gameObject.SetActive(false);
            BlueArrow.gameObject.SetActive(true);
        }
            
        
        // Reset on every Init because only the type 5 branch below turns it back on.
        des.SetActive(false);


        // Types other than 2, 4 and 5 leave both buttons in their previous active state; type 4
        // shows the replay button and hides details.
        if (data.Type == 2)
        {
            infoBtn.SetActive(true);
            battleBtn.SetActive(true);
        }
        else if (data.Type == 4)
        {
            infoBtn.SetActive(false);
            battleBtn.SetActive(true);
        }
        else if (data.Type== 5)
        {
            des.SetActive(true);
            battleBtn.SetActive(false);
            infoBtn.SetActive(true);
        }

    }

    void PosHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        if (XSingleton<Gameplay.BuildManager>.Singleton.cityCamera!=null)
        {
            // With the city camera present, the target is stored as the initial map jump position
            // and the scene switches from City to Map; the direct camera move is done only when a
            // map camera already exists. Both blocks can run in one call.
            XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new Vector2(m_mailInfo.X.Value, m_mailInfo.Y.Value);
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
        }
        if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera() != null)
        {
            XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(m_mailInfo.X.Value, m_mailInfo.Y.Value);
            // The camera position takes the coordinates truncated to int.
            XSingleton<WorldMap.MapManager>.Singleton.SetCameraPos((int)m_mailInfo.X.Value, (int)m_mailInfo.Y.Value);
            CodeHelper.OpenOrCloseMap(true);
        }
        // Both union windows are closed after either jump so the map is visible.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
    }

    void battle()
    {
        // The Hit flag decides which portrait goes on which side and the final flag: Hit 0 pairs
        // the left team name with HitIcon and passes true, otherwise the left name gets Icon and
        // false.
        if (m_mailInfo.Type== 2)
        {
            if (m_mailInfo.Hit != 0)
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(m_mailInfo.Info.LeftTeam.Name,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon(), m_mailInfo.Info.RightTeam.Name,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon(),m_mailInfo.Win.Value,false);
            }
            else
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(m_mailInfo.Info.LeftTeam.Name,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon(), m_mailInfo.Info.RightTeam.Name,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon(),m_mailInfo.Win.Value,true);
            }

            // Only type 2 registers mail id and report id for sharing.
            XSingleton<BattleSystem.BattleManager>.Singleton.InitBattleSharingInfo(m_mailInfo.Mailid, m_mailInfo.Reportid);
            
        }
        else if (m_mailInfo.Type == 4)
        {
            //玩家之间
            if (m_mailInfo.Hit != 0)
            {
                // Type 4 names one side with Beatname and the other with the local player's nick,
                // swapping their order and portraits on Hit just as type 2 does.
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(m_mailInfo.Beatname,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon(), XSingleton<LoginManager>.Singleton.nick,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon(),m_mailInfo.Win.Value,false);
            }
            else
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(XSingleton<LoginManager>.Singleton.nick,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon(), m_mailInfo.Beatname,
                    BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon(),m_mailInfo.Win.Value,true);
            }
        }

        // Sent for every type, including ones with no InitBattleReport call above; the request
        // uses the reportId cached in Init.
        CGetBattleReport msg = new CGetBattleReport();
        msg.Reportid = reportId;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, false, Org.Star.Io.Protobuf.CType.SGetBattleReport);
        
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
    }

    void info()
    {
        // Type 2 opens the battle tip; every other type opens the mass tip with extra fields.
        if (m_mailInfo.Type.Value == 2)
        {
            // The data is built inside the open callback and published as an event, so the tip
            // receives it once the dialog exists; the trailing 2 travels with it in the event
            // payload.
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailBattleTip", varObj =>
            {
                mailInfo data = new mailInfo();
                // Roleid and Time go through ToString and Parse into long and int; a Time beyond
                // int range would throw here.
                data.roleid = long.Parse(m_mailInfo.Roleid.ToString());
                data.type = int.Parse(m_mailInfo.Type.ToString());
                data.mailid = m_mailInfo.Mailid;
                data.time = int.Parse(m_mailInfo.Time.ToString());
                data.timeTxt = CodeHelper.getTime2(data.time);
                data.selectStage= false;
                data.read = 0;
                data.x = m_mailInfo.X.Value;
                data.y = m_mailInfo.Y.Value;
                data.reportId = m_mailInfo.Reportid;
                data.icon = BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon();
                data.hitIcon = BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon();
                data.info = m_mailInfo.Info;
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailBattleTip",new object[] { data, 2}));
            },false);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailMassTip", varObj =>
            {
                mailInfo data = new mailInfo();
                data.roleid = long.Parse(m_mailInfo.Roleid.ToString());
                data.type = int.Parse(m_mailInfo.Type.ToString());
                data.mailid = m_mailInfo.Mailid;
                data.time = int.Parse(m_mailInfo.Time.ToString());
                data.timeTxt = CodeHelper.getTime2(data.time);
                data.selectStage= false;
                data.read = 0;
                data.x = m_mailInfo.X.Value;
                data.y = m_mailInfo.Y.Value;
                data.reportId = m_mailInfo.Reportid;
                data.icon = BRIRINIA.DataPortrait.getData(m_mailInfo.Icon.Value).getIcon();
                data.hitIcon = BRIRINIA.DataPortrait.getData(m_mailInfo.HitIcon.Value).getIcon();
                data.info = m_mailInfo.Info;
                data.MassInfo = m_mailInfo.Massinfo;
                data.leftAfter = m_mailInfo.LeftAfter;
                data.rightAfter = m_mailInfo.RightAfter;
                data.win = m_mailInfo.Win.Value;
                data.wall = m_mailInfo.Wall.Value;
                
                // Gifts are keyed by their list index, 0 to Count-1.
                for (int i = 0; i < m_mailInfo.Gifts.Count; i++)
                {
                    giftInfo info= new giftInfo();
                    info.type = m_mailInfo.Gifts[i].Type.Value;
                    info.id = m_mailInfo.Gifts[i].Id.Value;
                    info.value= m_mailInfo.Gifts[i].Value.Value;
                    data.gifts.Add(i,info);
                }
                
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailMassTip",new object[] { data, 2}));
            },false);
        }
       
    }
}

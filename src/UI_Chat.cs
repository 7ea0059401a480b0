/*
 * Hosts the chat window as four tabbed panels (world, union, private, group) that share one
 * face-picker panel and the static current-channel value on ChatManager. Init finds the widgets
 * and panels once, registers two network replies and builds the face grid. Enter wires the clicks
 * and opens the world tab, Disable unwires them and disables each panel, and OnDestroy also drops
 * the network handlers and red-point state. The tab methods switch the visible panel and highlight
 * and record the channel, which ChoseFace later uses to route a picked face. The two network
 * handlers turn a mail notice into a mail tip dialog and a report reply into battle-manager setup.
 */
using Facebook.Unity;
using SyvaTro;
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public class UI_Chat : BaseActivity
{
    private TMPro.TextMeshProUGUI tabText1;
    private TMPro.TextMeshProUGUI tabText2;
    private TMPro.TextMeshProUGUI tabText3;
    private TMPro.TextMeshProUGUI tabText4;
    private GameObject tabImage1;
    private GameObject tabImage2;
    private GameObject tabImage3;
    private GameObject tabImage4;
    private GameObject tabBtn1;
    private GameObject tabBtn2;
    private GameObject tabBtn3;
    private GameObject tabBtn4;
    /// <summary>
    /// Only tabs 2 to 4 carry red-point markers; Init passes them to ChatManager.
    /// </summary>
    private GameObject tabBtn2RedPoint;
    private GameObject tabBtn3RedPoint;
    private GameObject tabBtn4RedPoint;
    private GameObject close;
    private GameObject closeface;

    private UI_ChatWorld chatWorld;
    private UI_ChatUnion chatUnion;
    private UI_ChatPrivate chatPrivate;
    private UI_ChatGroup chatGroup;

    private GameObject facePanel; 

    /// <summary>
    /// Template that InitFace clones once per atlas sprite; the clones go under the template's own
    /// parent.
    /// </summary>
    [SerializeField]
    private Image facePrefab;
    [SerializeField]
    private SpriteAtlas faceAtlas;

    public override void Init()
    {
        base.Init();

        chatWorld = InterfaceHelper.GetComponent<UI_ChatWorld>(root, "WorldChat");
        chatWorld.Init(faceAtlas);

        chatUnion = InterfaceHelper.GetComponent<UI_ChatUnion>(root, "UnionChat");
        chatUnion.Init(faceAtlas);

        chatPrivate = InterfaceHelper.GetComponent<UI_ChatPrivate>(root, "PrivateChat");
        chatPrivate.Init(faceAtlas);

        chatGroup = InterfaceHelper.GetComponent<UI_ChatGroup>(root, "GroupChat");
        chatGroup.Init(faceAtlas);

        tabText1 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "tabList/tab1/Text");
        tabText2 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "tabList/tab2/Text");
        tabText3 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "tabList/tab3/Text");
        tabText4 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "tabList/tab4/Text");

        tabBtn1 = InterfaceHelper.FindChid(root, "tabList/tab1");
        tabBtn2 = InterfaceHelper.FindChid(root, "tabList/tab2");
        tabBtn3 = InterfaceHelper.FindChid(root, "tabList/tab3");
        tabBtn4 = InterfaceHelper.FindChid(root, "tabList/tab4");
        close = InterfaceHelper.FindChid(root, "close");

        // Red points are looked up under their own tab button, so the tab buttons must be found
        // first.
        tabBtn2RedPoint = InterfaceHelper.FindChid(tabBtn2.transform, "redpoint");
        tabBtn3RedPoint = InterfaceHelper.FindChid(tabBtn3.transform, "redpoint");
        tabBtn4RedPoint = InterfaceHelper.FindChid(tabBtn4.transform, "redpoint");

        tabImage1 = InterfaceHelper.FindChid(tabBtn1.transform, "Image");
        tabImage2 = InterfaceHelper.FindChid(tabBtn2.transform, "Image");
        tabImage3 = InterfaceHelper.FindChid(tabBtn3.transform, "Image");
        tabImage4 = InterfaceHelper.FindChid(tabBtn4.transform, "Image");

        facePanel = InterfaceHelper.FindChid(root, "FacePanel"); 
        closeface = InterfaceHelper.FindChid(facePanel.transform, "close"); 

        tabText1.text = CodeHelper.GetWord(106002);
        tabText2.text = CodeHelper.GetWord(106001);
        tabText3.text = CodeHelper.GetWord(106003);
        tabText4.text = CodeHelper.GetWord(106020);

        // Registered in Init rather than Enter, so these handlers stay registered while the window
        // is disabled and are removed only in OnDestroy.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SReadChatMail, ReceiveSReadChatMail); //收到系统通知

        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetReport, ReceiveSGetReport); //请求战报回复

        InitFace();

        // The tab methods call CloseChatRedPoint and OnDestroy calls ClearChatRedPoint, and both
        // act on these markers through ChatManager.
        XSingleton<ChatManager>.Singleton.InitRedPointCarrier(tabBtn2RedPoint, tabBtn3RedPoint, tabBtn4RedPoint);
    }

    /// <summary>
    /// Opens one of two tip dialogs depending on mail type. The mailInfo is built inside the
    /// OpenDialog callback and published as an event with the value 1, so the dialog gets the data
    /// through the event bus rather than a direct call.
    /// </summary>
    void ReceiveSReadChatMail(ProtoBean bean)
    {
        SReadChatMail smail = SReadChatMail.Parser.ParseFrom(bean.getProto());

        if (smail.Mail.Type == 2)//战报类型,可以以此为依据分开跳转目标界面
        {         
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailBattleTip", varObj =>
            {
                mailInfo info = new mailInfo();
                // Numeric fields are converted through their string form, so a value that does not
                // fit the target type makes Parse throw here.
                info.roleid = Int64.Parse(smail.Mail.Roleid.ToString());
                info.type = Int32.Parse(smail.Mail.Type.ToString());
                info.mailid = smail.Mail.Mailid;
                info.time = Int32.Parse(smail.Mail.Time.ToString());
                info.timeTxt = CodeHelper.getTime2(info.time);
                info.selectStage = false;
                info.read = 0;
                // Fixed values set regardless of what the server sent: not selected, read 0,
                // collect 2.
                info.collect = 2;

                info.x = smail.Mail.X.Value;
                info.y = smail.Mail.Y.Value;
                info.reportId = smail.Mail.Reportid;

                info.icon = DataPortrait.getData(smail.Mail.Icon.Value).getIcon();
                info.hitIcon = DataPortrait.getData(smail.Mail.HitIcon.Value).getIcon() ;
                info.info = smail.Mail.Info;

                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailBattleTip", new object[] { info, 1 }));
            },false);
        }
        else//集结类型
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailMassTip", varObj =>
            {
                mailInfo info = new mailInfo();
                info.roleid = Int64.Parse(smail.Mail.Roleid.ToString());
                info.type = Int32.Parse(smail.Mail.Type.ToString());
                info.mailid = smail.Mail.Mailid;
                info.time = Int32.Parse(smail.Mail.Time.ToString());
                info.timeTxt = CodeHelper.getTime2(info.time);
                info.selectStage = false;
                info.read = 0;
                info.collect = 2;

                info.x = smail.Mail.X.Value;
                info.y = smail.Mail.Y.Value;
                info.reportId = smail.Mail.Reportid;

                info.beatname = smail.Mail.Beatname;

                // Type 6 treats beatname as a numeric monster id: "1001" looks up DataMonster
                // 1001, and a non-numeric name makes Int32.Parse throw. All other types use the
                // portrait icon.
                if(info.type == 6)
                {
                    info.icon = DataMonster.getData(Int32.Parse(info.beatname)).getIcon();                
                }
                else
                {
                    info.icon = DataPortrait.getData(smail.Mail.Icon.Value).getIcon();
                }

                info.hitIcon = DataPortrait.getData(smail.Mail.HitIcon.Value).getIcon();
                info.info = smail.Mail.Info;

                info.MassInfo = smail.Mail.Massinfo;
                info.leftAfter = smail.Mail.LeftAfter;
                info.rightAfter = smail.Mail.RightAfter;
                info.win = smail.Mail.Win.Value;
                // Gifts are keyed by their position, so the first gift is stored under 0 and the
                // second under 1.
                for (int i = 0; i < smail.Mail.Gifts.Count; i++)
                {
                    giftInfo gift = new giftInfo();
                    gift.type = smail.Mail.Gifts[i].Type.Value;
                    gift.id = smail.Mail.Gifts[i].Id.Value;
                    gift.value = smail.Mail.Gifts[i].Value.Value;
                    info.gifts.Add(i, gift);
                }

                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailMassTip", new object[] { info, 1 }));

            }, false);        
        }        
    }

    /// <summary>
    /// Hit decides which side's name and icon are passed first and the value of the first flag. Hit
    /// 0 passes the hitter first with true, Hit 1 passes the beaten side first with false. Any
    /// other Hit value skips owner setup but still loads the report.
    /// </summary>
    void ReceiveSGetReport(ProtoBean bean)
    {
        SGetReport smail = SGetReport.Parser.ParseFrom(bean.getProto());

        if (smail.Hit == 0)
        {
            XSingleton<BattleSystem.BattleManager>.Singleton.InItBattleOwnerInfo(smail.Hitname, DataPortrait.getData(smail.HitIcon).getIcon(), smail.Beatname, DataPortrait.getData(smail.Icon).getIcon(), smail.Win, true, true);
        }
        else if (smail.Hit == 1)
        {
            XSingleton<BattleSystem.BattleManager>.Singleton.InItBattleOwnerInfo(smail.Beatname, DataPortrait.getData(smail.Icon).getIcon(), smail.Hitname, DataPortrait.getData(smail.HitIcon).getIcon(), smail.Win, false, true);
        }

        XSingleton<BattleSystem.BattleManager>.Singleton.isShowSharing = false;
        XSingleton<BattleSystem.BattleManager>.Singleton.InitBattleReport(smail.Report);
    }

    /// <summary>
    /// Clones facePrefab once per atlas sprite, numbering from 1 and zero-padding to two digits:
    /// i=3 gives "(#face03)" and i=12 gives "(#face12)". The clone's name is both the atlas sprite
    /// key and the token that ChoseFace passes to the active panel, so atlas sprites must follow
    /// this naming.
    /// </summary>
    void InitFace()
    {
        Image t;
        for (int i = 1; i <= faceAtlas.spriteCount; i++)
        {
            t = Instantiate(facePrefab) as Image;
            // Assigning parent keeps the world transform, so scale and local position are reset
            // right after.
            t.transform.parent = facePrefab.transform.parent;
            t.transform.localScale = Vector3.one;
            t.transform.localPosition = Vector3.zero;
            if(i < 10)
            {
                t.name = "(#face0" + i.ToString() + ")";
            }
            else
            {
                t.name = "(#face" + i.ToString() + ")";
            }
            
            t.sprite = faceAtlas.GetSprite(t.name);
            t.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Returns early when already on World, so a repeated click does not run Open again. Tab 1 has
    /// no red point, so nothing is closed here.
    /// </summary>
    void TabBtnWorld()
    {
        if (ChatManager.channel == ChatChannel.World)
            return;

        tabImage1.SetActive(true);
        tabImage2.SetActive(false);
        tabImage3.SetActive(false);
        tabImage4.SetActive(false);

        chatWorld.gameObject.SetActive(true);
        chatUnion.gameObject.SetActive(false);
        chatPrivate.gameObject.SetActive(false);
        chatGroup.gameObject.SetActive(false);

        ChatManager.channel = ChatChannel.World;
        chatWorld.Open();
    }

    /// <summary>
    /// Does nothing unless the union id is present and positive; a missing or zero id leaves the
    /// current tab showing.
    /// </summary>
    void TabBtnUnion()
    {
        var unionId = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid;
        if (!unionId.HasValue || unionId.Value <= 0)
            return;

        if (ChatManager.channel == ChatChannel.Union)
            return;

        tabImage1.SetActive(false);
        tabImage2.SetActive(true);
        tabImage3.SetActive(false);
        tabImage4.SetActive(false);

        chatWorld.gameObject.SetActive(false);
        chatUnion.gameObject.SetActive(true);
        chatPrivate.gameObject.SetActive(false);
        chatGroup.gameObject.SetActive(false);

        ChatManager.channel = ChatChannel.Union;
        chatUnion.Open();
        // Runs after the channel is set because it is passed the channel that was just chosen.
        XSingleton<ChatManager>.Singleton.CloseChatRedPoint(ChatManager.channel);
    }

    void TabBtnPrivate()
    {
        if (ChatManager.channel == ChatChannel.Private)
            return;

        // Clears the private-tab flag and publishes ChatPrivateRed, but only when the tab actually
        // changes.
        XSingleton<ChatManager>.Singleton.isChatPrivateTab = false;
        XSingleton<EventManager>.Singleton.Publish(new EventData("ChatPrivateRed")); 

        tabImage1.SetActive(false);
        tabImage2.SetActive(false);
        tabImage3.SetActive(true);
        tabImage4.SetActive(false);

        chatWorld.gameObject.SetActive(false);
        chatUnion.gameObject.SetActive(false);
        chatPrivate.gameObject.SetActive(true);
        chatGroup.gameObject.SetActive(false);

        ChatManager.channel = ChatChannel.Private;
        chatPrivate.Open();
        XSingleton<ChatManager>.Singleton.CloseChatRedPoint(ChatManager.channel);
    }

    void TabBtnGroup()
    {
        if (ChatManager.channel == ChatChannel.Group)
            return;

        tabImage1.SetActive(false);
        tabImage2.SetActive(false);
        tabImage3.SetActive(false);
        tabImage4.SetActive(true);

        chatWorld.gameObject.SetActive(false);
        chatUnion.gameObject.SetActive(false);
        chatPrivate.gameObject.SetActive(false);
        chatGroup.gameObject.SetActive(true);

        ChatManager.channel = ChatChannel.Group;
        chatGroup.Open();
        XSingleton<ChatManager>.Singleton.CloseChatRedPoint(ChatManager.channel);
    }

    void CloseFaceBtn()
    {
        facePanel.SetActive(false);
    }

    /// <summary>
    /// Passes the picked object's name, such as "(#face03)", to the panel for the current channel.
    /// With channel None no panel gets it, but the face panel still closes.
    /// </summary>
    public void ChoseFace(GameObject o)
    {
        if (ChatManager.channel == ChatChannel.World)
            chatWorld.ChoseFace(o.name);
        else if (ChatManager.channel == ChatChannel.Union)
            chatUnion.ChoseFace(o.name);
        else if (ChatManager.channel == ChatChannel.Private)
            chatPrivate.ChoseFace(o.name);
        else if (ChatManager.channel == ChatChannel.Group)
            chatGroup.ChoseFace(o.name);

        CloseFaceBtn();
    }

    private void Close()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// Ignores the event payload and switches to the private tab, which does nothing if that tab is
    /// already open.
    /// </summary>
    void UpdatePrivate(EventData ev)
    {
        TabBtnPrivate(); 
    }

    public void OpenTabBtnPrivate()
    {
        TabBtnPrivate();
    }

    /// <summary>
    /// The channel is reset before wiring so that TabBtnWorld's guard passes and World opens as the
    /// default tab on every Enter.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        ChatManager.channel = ChatChannel.None;
        tabBtn1.AddClickEvent(TabBtnWorld);
        tabBtn2.AddClickEvent(TabBtnUnion);
        tabBtn3.AddClickEvent(TabBtnPrivate);
        tabBtn4.AddClickEvent(TabBtnGroup);

        closeface.AddClickEvent(CloseFaceBtn);
        close.AddClickEvent(Close);

        XSingleton<EventManager>.Singleton.Subscrib("UpdatePrivate", UpdatePrivate);
        //默认打开世界
        TabBtnWorld();
    }

    /// <summary>
    /// Undoes Enter's click and event wiring; the network handlers registered in Init stay in
    /// place.
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        tabBtn1.RemoveClickEvent(TabBtnWorld);
        tabBtn2.RemoveClickEvent(TabBtnUnion);
        tabBtn3.RemoveClickEvent(TabBtnPrivate);
        tabBtn4.RemoveClickEvent(TabBtnGroup);

        closeface.RemoveClickEvent(CloseFaceBtn);
        close.RemoveClickEvent(Close);

        XSingleton<EventManager>.Singleton.unSubscrib("UpdatePrivate", UpdatePrivate);

        ChatManager.channel = ChatChannel.None;
        chatWorld.Disable();
        chatUnion.Disable();
        chatPrivate.Disable();
        chatGroup.Disable();
    }

    /// <summary>
    /// Repeats Disable's unwiring so teardown is complete even if Disable did not run first. It
    /// then removes the network handlers from Init, clears red points and resets the group index to
    /// -1.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();

        tabBtn1.RemoveClickEvent(TabBtnWorld);
        tabBtn2.RemoveClickEvent(TabBtnUnion);
        tabBtn3.RemoveClickEvent(TabBtnPrivate);
        tabBtn4.RemoveClickEvent(TabBtnGroup);

        closeface.RemoveClickEvent(CloseFaceBtn);
        close.RemoveClickEvent(Close);

        XSingleton<EventManager>.Singleton.unSubscrib("UpdatePrivate", UpdatePrivate);

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SReadChatMail, ReceiveSReadChatMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetReport, ReceiveSGetReport);

        XSingleton<ChatManager>.Singleton.ClearChatRedPoint();

        ChatManager.channel = ChatChannel.None;

        XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = -1;
        chatWorld.Destroy();
        chatUnion.Destroy();
        chatPrivate.Destroy();
        chatGroup.Destroy();
    }
}

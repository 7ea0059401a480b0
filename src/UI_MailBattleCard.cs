/*
 * Fills one battle-report row of the mail list from a mailInfo entry and handles its playback and
 * details buttons. Init looks up the child components and wires the clicks on its first call, then
 * fills names, levels, icons and coordinates, and shows or hides the arrows and buttons by the
 * entry's hit and type. battle sets up the battle view with the sides ordered by hit, asks for the
 * report by reportId over the socket and marks the mail read. info opens a tip dialog and
 * publishes the mailInfo to it. InitCollect adds a select toggle for collect mode, which GetToggle
 * and SetToggle need.
 */
using PrineLia;
using UnityEngine;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using TMPro;
using System.Collections.Generic;
using SyvaTro;

public class UI_MailBattleCard : MonoBehaviour
{
    /// <summary>
    /// These references are found by path in Init, so Init must run before any handler or setter
    /// uses them.
    /// </summary>
    UnityEngine.UI.Text pos;
    UnityEngine.UI.Text time;
    UnityEngine.UI.Text RedArrowTxt;
    UnityEngine.UI.Text BlueArrowTxt;
    UnityEngine.UI.Text leftName;
    UnityEngine.UI.Text rightName;
    TextMeshProUGUI leftLv;
    TextMeshProUGUI rightLv;
    Image icon;
    Image leftIcon;
    Image RightIcon;
    Image RedArrow;
    Image BlueArrow;
    GameObject battleBtn;
    GameObject infoBtn;
    GameObject des;
    /// <summary>
    /// Set in Init; battle, info and GetMailId read it, so they depend on Init having run.
    /// </summary>
    mailInfo mailInfo;

    GameObject allBtn;
    UnityEngine.UI.Toggle allToggle;

    /// <summary>
    /// Copied from mailInfo.reportId in Init; battle sends this copy in the report request.
    /// </summary>
    string reportId;
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Removes the click handlers that Init attaches on its first run.
    /// </summary>
    void OnDestroy()
    {
        
        ExtensionUtil.RemoveClickEvent(battleBtn, battle);
        ExtensionUtil.RemoveClickEvent(infoBtn, info);
    }

    public void Init(KeyValuePair<string, mailInfo> data)
    {
        

        // pos serves as the first-run flag, so a reused card refreshes only its content and never
        // adds the click handlers a second time.
        if (pos == null)
        {
            RedArrow = InterfaceHelper.GetComponent<Image>(transform, "info/arrow/red");
            BlueArrow = InterfaceHelper.GetComponent<Image>(transform, "info/arrow/blue");
            pos = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(transform, "info/pos");
            time = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(transform, "info/time");
            // The arrow labels are found under the arrow images, so the arrow lookups above must
            // come first.
            RedArrowTxt = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(RedArrow.transform, "Text");
            BlueArrowTxt = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(BlueArrow.transform, "Text");
            leftName = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(transform, "info/left/nameBg/name");
            rightName = InterfaceHelper.GetComponent<UnityEngine.UI.Text>(transform, "info/right/nameBg/name");
            leftLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/left/iconBg/lv");
            rightLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/right/iconBg/lv");
            icon = InterfaceHelper.GetComponent<Image>(transform, "info/icon");
            leftIcon = InterfaceHelper.GetComponent<Image>(transform, "info/left/iconBg/icon");
            RightIcon = InterfaceHelper.GetComponent<Image>(transform, "info/right/iconBg/icon");
            battleBtn = InterfaceHelper.FindChid(transform, "info/playback");
            infoBtn = InterfaceHelper.FindChid(transform, "info/details");
            des = InterfaceHelper.FindChid(transform, "info/des");

            ExtensionUtil.AddClickEvent(battleBtn, battle);
            ExtensionUtil.AddClickEvent(infoBtn, info);


        }

        this.mailInfo = data.Value;
        this.reportId = data.Value.reportId;

        AtlasHelper.SetTexture(leftIcon, data.Value.hitIcon);
        AtlasHelper.SetTexture(RightIcon, data.Value.icon);
        leftLv.text = data.Value.hitlv.ToString();
        rightLv.text = data.Value.beatlv.ToString();
        // The localized format string gets x and y as its two arguments.
        pos.text = string.Format(CodeHelper.GetWord(50081), data.Value.x, data.Value.y);
        time.text = data.Value.timeTxt;
        leftName.text = CodeHelper.GetWord(50067) + data.Value.team;
        rightName.text = data.Value.beatname;
        RedArrowTxt.text = CodeHelper.GetWord(50082);
        BlueArrowTxt.text=CodeHelper.GetWord(50083);
        // Only win values 4 and 5 set this icon; any other value leaves the sprite from the card's
        // previous mail.
        if (data.Value.win == 4)
        {
            AtlasHelper.SetTextureByPath(icon, "MailAtlas", "mail_icon_01");
        }
        else if (data.Value.win == 5)
        {
            AtlasHelper.SetTextureByPath(icon, "MailAtlas", "mail_icon_02");

        }
        // hit 0 shows only the red arrow; any nonzero hit shows only the blue one.
        if (data.Value.hit == 0)
        {
            RedArrow.gameObject.SetActive(true);
            BlueArrow.gameObject.SetActive(false);

        }
        else
        {
            RedArrow.gameObject.SetActive(false);
            BlueArrow.gameObject.SetActive(true);

        }

        // des is hidden here and only types 5 and 6 show it; a type other than 2, 4, 5 or 6 keeps
        // the button states from the previous mail.
        des.SetActive(false);
        if (data.Value.type == 2)//野怪战报消息
        {
            infoBtn.SetActive(true);
            battleBtn.SetActive(true);
        }
        else if (data.Value.type == 4)//pvp消息
        {
            infoBtn.SetActive(false);//pvp没有详情
            battleBtn.SetActive(true);
            AtlasHelper.SetTexture(RightIcon, data.Value.icon);
        }
        else if (data.Value.type == 5 || data.Value.type == 6)//无战报消息
        {
            des.SetActive(true);
            battleBtn.SetActive(false);//没有战报
            // Replaces the team-based left name set above.
            leftName.text = data.Value.hitname;
        }
    }

    /// <summary>
    /// 查看战报
    /// </summary>
    void battle()
    {
        // With a nonzero hit, LeftTeam's name is paired with icon and the last argument is false;
        // with hit 0, it is paired with hitIcon and the last argument is true.
        if (this.mailInfo.type == 2)
        {
            //初始化战报
            if (this.mailInfo.hit != 0)
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(this.mailInfo.info.LeftTeam.Name, this.mailInfo.icon, this.mailInfo.info.RightTeam.Name, this.mailInfo.hitIcon, this.mailInfo.win, false);

            }
            else
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(this.mailInfo.info.LeftTeam.Name, this.mailInfo.hitIcon, this.mailInfo.info.RightTeam.Name, this.mailInfo.icon, this.mailInfo.win, true);
            }
            // Only type 2 registers sharing info, using both mailid and reportId.
            XSingleton<BattleSystem.BattleManager>.Singleton.InitBattleSharingInfo(this.mailInfo.mailid, this.mailInfo.reportId);
        }
        else if (this.mailInfo.type == 4)
        {
            if (this.mailInfo.hit != 0)
            {
                // For type 4 the local player's nick fills one side and beatname the other, and
                // hit decides the order.
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(this.mailInfo.beatname, this.mailInfo.icon, XSingleton<LoginManager>.Singleton.nick, this.mailInfo.hitIcon, this.mailInfo.win, false);
            }
            else
            {
                XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(XSingleton<LoginManager>.Singleton.nick, this.mailInfo.hitIcon, this.mailInfo.beatname, this.mailInfo.icon, this.mailInfo.win, true);
            }
        }


        // This request is sent for every type, including those that set up no battle view above.
        CGetBattleReport report = new CGetBattleReport();
        report.Reportid = this.reportId;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(report, true, false, CType.SGetBattleReport);

        XSingleton<UI_MailModel>.Singleton.AddReadMail(mailInfo.mailid);
    }

    void info()
    {
        // Type 2 opens the battle tip; every other type opens the mass tip. In each case the event
        // goes out from the callback passed to OpenDialog, carrying the mailInfo and the integer
        // 1.
        if (this.mailInfo.type == 2)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailBattleTip", (BaseWindow varObj) =>
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailBattleTip", new object[] { mailInfo, 1 }, null));

            }, false);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailMassTip", (BaseWindow varObj) =>
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenMailMassTip", new object[] { mailInfo, 1 }, null));

            }, false);
        }
        XSingleton<UI_MailModel>.Singleton.AddReadMail(this.mailInfo.mailid);
    }

    /// <summary>
    /// Hides playback and finds the toggle once, guarded by allBtn. Setting isOn to false on a
    /// checked toggle fires onValueChanged, so toggleHandler publishes a refresh.
    /// </summary>
    public void InitCollect()
    {
        battleBtn.SetActive(false);
        if (allBtn == null)
        {
            allBtn = transform.Find("Select").gameObject;
            allToggle = allBtn.GetComponent<Toggle>();
            allToggle.onValueChanged.AddListener(toggleHandler);
        }
        allToggle.isOn = false;

    }

    /// <summary>
    /// Needs InitCollect to have run, or allToggle is null.
    /// </summary>
    public bool GetToggle()
    {
        return allToggle.isOn;
    }

    public string GetMailId()
    {
        return this.mailInfo.mailid;
    }


    /// <summary>
    /// Setting false on a checked card also publishes the refresh through toggleHandler.
    /// </summary>
    public void SetToggle(bool select)
    {
        allToggle.isOn = select;
    }


    /// <summary>
    /// Only unchecking publishes RefreshCollectSelect; checking publishes nothing.
    /// </summary>
    private void toggleHandler(bool check)
    {
        if (!check)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshCollectSelect"));

        }
    }
}

/*
 * Dialog for one system mail. Init caches the dialog's widgets. dataHandler fills the title,
 * description, time and gift icons from the mail's template and parameters. Enter clears
 * UI_Mail.newList and wires up the close and gift buttons. Pressing the gift button on an unread
 * mail that has gifts sends CReadMail, marks the mail read in UI_MailModel, copies the gifts into
 * UI_Mail.newList and then closes the dialog. An unread mail with no gifts is marked read the same
 * way in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using TMPro;
using UnityEngine.EventSystems;
using network.socket;
using Org.Star.Io.Protobuf;
using SyvaTro;
public class UI_MailSystemTip : BaseDialog
{
    private GameObject gift;
    private GameObject closeBtn;
    private GameObject giftBtn;
    private TextMeshProUGUI title;
    private Text des;
    private Text time;
    private Text sender;
    private TextMeshProUGUI btnTxt;
    private Button giftsBtn;

    /// <summary>
    /// Server mail id, sent in CReadMail requests.
    /// </summary>
    private string mailId = string.Empty;
    /// <summary>
    /// Key under which this mail is stored back into UI_MailModel.
    /// </summary>
    private string mailk = string.Empty;
    private mailInfo e;
    [SerializeField]
    private GameObject item;

    public override void Init()
    {
        base.Init();

        closeBtn = InterfaceHelper.FindChid(this.root, "bg/close");
        gift = InterfaceHelper.FindChid(this.root, "bg/gift");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.root, "bg/title");
        des = InterfaceHelper.GetComponent<Text>(this.root, "bg/infoBg/info");
        time = InterfaceHelper.GetComponent<Text>(this.root, "bg/timeBg/time");
        sender = InterfaceHelper.GetComponent<Text>(this.root, "bg/timeBg/sender");
        btnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.root, "bg/giftBtn/Text");
        giftBtn = InterfaceHelper.FindChid(this.root, "bg/giftBtn");
        giftsBtn = giftBtn.GetComponent<Button>();
    }

    public void dataHandler(string id, mailInfo mailInfo)
    {
        mailk = id;
        e = mailInfo;
        var data = BRIRINIA.DataMail.getData(e.template);
        title.text = data.getTitle();
        des.text = data.getDes();
        // Templates 15, 3, 23–29 and 31–37 insert ps[0] into {0} of the description. For template
        // 15, ps[0] is first parsed as an integer and formatted with getTime3.
        if (e.template == 15)
        {
            des.text = string.Format(des.text, CodeHelper.getTime3(int.Parse(e.ps[0])));
        }
        else if (e.template == 3)
        {
            des.text = string.Format(des.text, e.ps[0]);
        }
        if(e.template >= 23 && e.template <= 29)
        {
            des.text = string.Format(des.text,e.ps[0]);
        }
        if (e.template >= 31 && e.template <= 37)
        {
            des.text = string.Format(des.text, e.ps[0]);
        }
        time.text = e.timeTxt;
        sender.text = CodeHelper.GetWord(50050) + CodeHelper.GetWord(50051);
        mailId = e.mailid;
        if (e.gifts.Count > 0)
        {
            // A read value of 0 means the gifts are unclaimed, so the button keeps its normal
            // look. Otherwise the button is grayed and shows different text.
            if (e.read == 0)
            {
                btnTxt.text = CodeHelper.GetWord(50053);
                CodeHelper.SetShader(giftBtn.GetComponent<Image>(),eBtnEffectTpye.None);
            }
            else
            {
                btnTxt.text = CodeHelper.GetWord(50057);
                CodeHelper.SetShader(giftBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
            }
            gift.gameObject.SetActive(true);

            // The loop runs i from 1 to Count and uses i - 1 as the gift index. Before cloning, it
            // checks whether a child named after the gift's id already exists under the template's
            // parent, and skips that gift if so.
            for (int i = 1; i < e.gifts.Count + 1; i++)
            {
                Transform hadObj = item.transform.parent.Find(e.gifts[i - 1].id.ToString());
                if (hadObj == null)
                {
                    dataInfo itemData = XSingleton<DataHelper>.Singleton.GetData(e.gifts[i - 1].type,e.gifts[i - 1].id);
                    GameObject itemobj = GameObject.Instantiate(item);
                    itemobj.transform.parent = item.transform.parent;
                    itemobj.transform.localPosition = Vector3.zero;
                    itemobj.transform.localScale = Vector3.one;

                    AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(itemobj.transform,"icon"), e.gifts[i - 1].type, e.gifts[i - 1].id);
                    AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(itemobj.transform), itemData.color);
                    InterfaceHelper.GetComponent<TextMeshProUGUI>(itemobj.transform, "num").text = CodeHelper.SetTextNumberPub(e.gifts[i - 1].value);
                    // Each clone is named after its gift index. itemHandler parses this name to
                    // find which gift was pressed.
                    itemobj.name = (i - 1).ToString();
                    itemobj.SetActive(true);
                    itemobj.AddClickEvent(itemHandler);
                }

            }
        }
        else
        {
            btnTxt.text = CodeHelper.GetWord(13);
            gift.gameObject.SetActive(false);
        }
    }
    void itemHandler(BaseEventData evt)
    {
        PointerEventData pointerEventData = (PointerEventData)evt;
        // The pressed object's name is parsed back into an index into e.gifts. For example, the
        // clone named "1" opens the info box for e.gifts[1].
        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box((CodeHelper.EItemType)e.gifts[int.Parse(pointerEventData.pointerPress.name)].type, e.gifts[int.Parse(pointerEventData.pointerPress.name)].id, pointerEventData.pointerPress.gameObject.transform);

    }
    public override void Enter()
    {
        base.Enter();
        // Clearing the list here means rewards collected by an earlier claim do not carry over
        // into this dialog.
        UI_Mail.newList.Clear();
        closeBtn.AddClickEvent(closeHandler);
        giftBtn.AddClickEvent(githHandler);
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
        // Only gift-less unread mail is marked read on close. Mail with gifts becomes read only
        // through the gift button.
        if (e.read == 0 && e.gifts.Count <= 0)
        {
            CReadMail read = new CReadMail();
            read.Mailid.Add(mailId);
            NetWorkEventMgr.GetInstance().SendMessage(read, true, false, CType.SReadMail);

            e.read = 1;
            XSingleton<UI_MailModel>.Singleton.Set(mailk, e);
        }
    }
    void githHandler(BaseEventData evt)
    {
        // The gift button claims only unread mail that has gifts. In every other case it simply
        // closes the dialog.
        if (e.read == 0 && e.gifts.Count > 0)
        {
            UI_Mail.newList.Clear();
            CReadMail read = new CReadMail();
            read.Mailid.Add(mailId);
            NetWorkEventMgr.GetInstance().SendMessage(read, true, false, CType.SReadMail);
            e.read = 1;
            XSingleton<UI_MailModel>.Singleton.Set(mailk, e);
            // Each gift is copied into UI_Mail.newList as a RewardItemInfo with its id, amount and
            // type.
            for (int i = 0; i < e.gifts.Count; i++)
            {
                RewardItemInfo rewardinfo = new RewardItemInfo();
                rewardinfo.id = e.gifts[i].id;
                rewardinfo.num = e.gifts[i].value;
                rewardinfo.ItemType = e.gifts[i].type;
                UI_Mail.newList.Add(rewardinfo);
            }
        }

        // e.read was already set to 1 above, so the read branch in OnDestroy will not send a
        // second request for this mail.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}

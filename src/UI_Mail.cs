using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;

/// <summary>
/// Mailbox window with four tabs: system mails (MailItem rows), battle reports
/// (UI_MailBattleCard), expedition records (UI_MailRecordCard) and the collected reports
/// (UI_MailCollect). Each list comes from UI_MailModel, newest first, and is drawn again whenever
/// the mailbox changes ("MailRed"). The static instance is set in Init and cleared in OnDestroy.
/// </summary>
public class UI_Mail : BaseActivity
{
    public static UI_Mail Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Gifts of the system mails whose read request is on its way. UI_MailModel shows them when
    /// the server answers (SReadMail) and empties the list.
    /// </summary>
    public static List<RewardItemInfo> newList = new List<RewardItemInfo>();

    [SerializeField]
    private GameObject mailItem;
    [SerializeField]
    private GameObject battleCard;
    [SerializeField]
    private GameObject recordCard;

    private GameObject closeBtn;
    private GameObject[] tabBtns = new GameObject[4];
    private GameObject[] tabImages = new GameObject[4];
    private GameObject[] panels = new GameObject[4];
    private UI_MailCollect collect;
    private GameObject allBtn;
    private Toggle allToggle;
    private GameObject readBtn;

    private List<GameObject> rows = new List<GameObject>();
    private int tabIndex = -1;

    public override void Init()
    {
        base.Init();
        _instance = this;
        closeBtn = InterfaceHelper.FindChid(root, "close");
        for (int i = 0; i < 4; i++)
        {
            tabBtns[i] = InterfaceHelper.FindChid(root, "tabList/tab" + (i + 1));
            tabImages[i] = InterfaceHelper.FindChid(tabBtns[i].transform, "Image");
        }
        panels[0] = InterfaceHelper.FindChid(root, "system");
        panels[1] = InterfaceHelper.FindChid(root, "report");
        panels[2] = InterfaceHelper.FindChid(root, "record");
        panels[3] = InterfaceHelper.FindChid(root, "collect");
        collect = InterfaceHelper.GetComponent<UI_MailCollect>(panels[3].transform);
        allBtn = InterfaceHelper.FindChid(panels[0].transform, "allBtn");
        allToggle = allBtn.GetComponent<Toggle>();
        readBtn = InterfaceHelper.FindChid(panels[0].transform, "readBtn");

        // The replies to reading and collecting are wanted only while the mailbox is open.
        XSingleton<UI_MailModel>.Singleton.NetWorkEventInit();
    }

    public override void Enter()
    {
        base.Enter();
        closeBtn.AddClickEvent(Close);
        tabBtns[0].AddClickEvent(TabSystem);
        tabBtns[1].AddClickEvent(TabReport);
        tabBtns[2].AddClickEvent(TabRecord);
        tabBtns[3].AddClickEvent(TabCollect);
        allBtn.AddClickEvent(allHandler);
        readBtn.AddClickEvent(ReadSelect);
        XSingleton<EventManager>.Singleton.Subscrib("MailRed", MailRed);

        // Opens on the system mails, whichever tab was shown last.
        tabIndex = -1;
        ShowTab(0);
    }

    public override void Tick(float deltaTime)
    {
    }

    public override void Disable()
    {
        base.Disable();
        RemoveEvents();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        RemoveEvents();
        XSingleton<UI_MailModel>.Singleton.NetWorkEventDestroy();
        _instance = null;
    }

    void RemoveEvents()
    {
        closeBtn.RemoveClickEvent(Close);
        tabBtns[0].RemoveClickEvent(TabSystem);
        tabBtns[1].RemoveClickEvent(TabReport);
        tabBtns[2].RemoveClickEvent(TabRecord);
        tabBtns[3].RemoveClickEvent(TabCollect);
        allBtn.removeClickEvent(allHandler);
        readBtn.RemoveClickEvent(ReadSelect);
        XSingleton<EventManager>.Singleton.unSubscrib("MailRed", MailRed);
    }

    void Close()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    void TabSystem()
    {
        ShowTab(0);
    }

    void TabReport()
    {
        ShowTab(1);
    }

    void TabRecord()
    {
        ShowTab(2);
    }

    void TabCollect()
    {
        ShowTab(3);
    }

    /// <summary>
    /// Clicking the tab already shown does nothing.
    /// </summary>
    void ShowTab(int index)
    {
        if (tabIndex == index)
            return;
        tabIndex = index;
        for (int i = 0; i < 4; i++)
        {
            tabImages[i].SetActive(i == index);
            panels[i].SetActive(i == index);
        }
        allToggle.isOn = false;
        Refresh();
    }

    void MailRed(EventData ev)
    {
        Refresh();
    }

    /// <summary>
    /// Draws the shown tab again from the model.
    /// </summary>
    public void Refresh()
    {
        for (int i = 0; i < rows.Count; i++)
        {
            Destroy(rows[i]);
        }
        rows.Clear();

        if (tabIndex == 3)
        {
            collect.Init();
            return;
        }

        int type = (int)EMAILTYPE.SYSTEM;
        GameObject template = mailItem;
        if (tabIndex == 1)
        {
            type = (int)EMAILTYPE.DEFAULT;
            template = battleCard;
        }
        else if (tabIndex == 2)
        {
            type = (int)EMAILTYPE.RECORD;
            template = recordCard;
        }

        List<KeyValuePair<string, mailInfo>> list = XSingleton<UI_MailModel>.Singleton.getAll(type).ToList();
        list.Sort(SortList);
        for (int i = 0; i < list.Count; i++)
        {
            GameObject go = Instantiate(template);
            go.transform.parent = template.transform.parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = list[i].Key;
            go.SetActive(true);
            if (tabIndex == 0)
            {
                InterfaceHelper.GetComponent<MailItem>(go.transform)._AddItemPfb(i, list[i], type);
            }
            else if (tabIndex == 1)
            {
                InterfaceHelper.GetComponent<UI_MailBattleCard>(go.transform).Init(list[i]);
            }
            else
            {
                InterfaceHelper.GetComponent<UI_MailRecordCard>(go.transform).Init(list[i]);
            }
            rows.Add(go);
        }
    }

    /// <summary>
    /// Newest first.
    /// </summary>
    int SortList(KeyValuePair<string, mailInfo> a1, KeyValuePair<string, mailInfo> a2)
    {
        return -a1.Value.time.CompareTo(a2.Value.time);
    }

    /// <summary>
    /// A system mail row was unticked, so the select-all box no longer holds.
    /// </summary>
    public void RefreshMailSelect()
    {
        allToggle.isOn = false;
    }

    void allHandler(BaseEventData evt)
    {
        if (tabIndex != 0)
            return;
        for (int i = 0; i < rows.Count; i++)
        {
            InterfaceHelper.GetComponent<MailItem>(rows[i].transform).SetSelect(allToggle.isOn);
        }
    }

    /// <summary>
    /// Reads the ticked unread system mails in one request; their gifts wait in newList for the
    /// answer. Nothing is sent when none is ticked.
    /// </summary>
    void ReadSelect()
    {
        newList.Clear();
        CReadMail read = new CReadMail();
        List<mailInfo> selected = new List<mailInfo>();
        foreach (var item in XSingleton<UI_MailModel>.Singleton.getAll((int)EMAILTYPE.SYSTEM))
        {
            if (item.Value.selectStage && item.Value.read == 0)
            {
                read.Mailid.Add(item.Key);
                selected.Add(item.Value);
                foreach (var gift in item.Value.gifts.Values)
                {
                    RewardItemInfo rewardinfo = new RewardItemInfo();
                    rewardinfo.id = gift.id;
                    rewardinfo.num = gift.value;
                    rewardinfo.ItemType = gift.type;
                    newList.Add(rewardinfo);
                }
            }
        }
        if (read.Mailid.Count <= 0)
            return;
        NetWorkEventMgr.GetInstance().SendMessage(read, true, false, CType.SReadMail);
        for (int i = 0; i < selected.Count; i++)
        {
            selected[i].read = 1;
            selected[i].selectStage = false;
            XSingleton<UI_MailModel>.Singleton.Set(selected[i].mailid, selected[i]);
        }
    }

    private static UI_Mail _instance = null;
}

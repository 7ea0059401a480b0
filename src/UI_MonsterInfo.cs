/*
 * Shows a monster's name, battle value and up to four drop icons in a dialog. Init finds the
 * widgets under root/bg, wires the buttons and icons and subscribes to the "MonsterInfo" event.
 * That event's data is parsed as a monster id and stored, and InitData then fills the labels and
 * drop slots from that monster's data. The drop list that InitData keeps is later indexed by the
 * icon click handler, which reads the slot index back from the pressed icon's name. The team
 * button passes the stored id on to another dialog.
 */
using UnityEngine;
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using System;
using Gameplay;
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;

public class UI_MonsterInfo : BaseDialog
{
    private GameObject closeBtn;

    private TextMeshProUGUI title;

    private TextMeshProUGUI mosterName;
    private TextMeshProUGUI fight;
    private TextMeshProUGUI text;

    private GameObject m_teamBtn;
    private TextMeshProUGUI m_teamBtnTxt;

    /// <summary>
    /// Filled in parallel in Init, so index n of colorList and iconList is the same drop slot.
    /// </summary>
    private List<Image> colorList = new List<Image>();
    private List<Image> iconList = new List<Image>();

    /// <summary>
    /// Stays -1 until the first "MonsterInfo" event arrives, and TeamBtnHandler passes on whatever
    /// value is stored.
    /// </summary>
    private int monsterId = -1;

    /// <summary>
    /// Written by InitData and read by IconTipHandler, so it is null until InitData has run once.
    /// </summary>
    private List<DataDrop> drop;

    public override void Init()
    {
        base.Init();
        var bg = root.Find("bg");
        closeBtn = InterfaceHelper.FindChid(bg, "close");
        m_teamBtn = InterfaceHelper.FindChid(bg, "teambtn");
        m_teamBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_teamBtn.transform, "Text");

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "title");
        mosterName = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "name");
        fight = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "fight");
        text = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "Text");
        //掉落物iocn
        for (int i = 1; i < 5; i++)
        {
            // The loop runs for i = 1 to 4, giving four slots, color1 to color4, whose path is
            // resolved from transform rather than from bg.
            Image color = InterfaceHelper.GetComponent<Image>(transform, "root/bg/Image/drop/color" + i);
            Image icon = InterfaceHelper.GetComponent<Image>(color.transform, "icon");
            colorList.Add(color);
            iconList.Add(icon);
            // The icon is renamed to its zero-based slot index (color1 becomes "0", color4 becomes
            // "3") so IconTipHandler can recover the slot from the pressed object's name.
            icon.gameObject.name = (i - 1).ToString();
            icon.gameObject.AddClickEvent(IconTipHandler);
        }
    
        m_teamBtnTxt.SetText(CodeHelper.GetWord(100423));
        closeBtn.AddClickEvent(closeHandler);
        m_teamBtn.AddClickEvent(TeamBtnHandler);
        
        title.text = CodeHelper.GetWord(50739);
        
        text.text = CodeHelper.GetWord(50735);
        // The dialog shows no monster until "MonsterInfo" is raised; the handler is removed again
        // in both Disable and OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("MonsterInfo", new EventManager.EventHandler(eventHandler));
    }
    void eventHandler(EventData ev)
    {
        // The payload is turned into text and parsed, so either an int or a numeric string works;
        // int.Parse throws on anything else.
        monsterId = int.Parse(ev.data.ToString());
        InitData();
    }
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    void TeamBtnHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", window =>
        {
            UI_OtherTeam team = window as UI_OtherTeam;
            team.SetMosterTeam(monsterId);
        }, false);
    }

    public override void Enter()
    {
        base.Enter();
    }
    
    public override void Tick(float deltaTime)
    {
        
    }

    public override void Disable()
    {
        base.Disable();
        // In C#, delegates built from the same instance method on the same target compare equal,
        // so this new delegate matches the one subscribed in Init.
        XSingleton<EventManager>.Singleton.unSubscrib("MonsterInfo", new EventManager.EventHandler(eventHandler));
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // The fixed count of 4 matches the four slots created in Init.
        for (int i = 0; i < 4; i++)
        {
            if (iconList[i] != null && iconList[i].gameObject)
            {
                iconList[i].gameObject.removeClickEvent(IconTipHandler);
            }
        }
        if (closeBtn)
        {
            closeBtn.removeClickEvent(closeHandler);
        }

        if (m_teamBtn)
        {
            m_teamBtn.removeClickEvent(TeamBtnHandler);
        }
        XSingleton<EventManager>.Singleton.unSubscrib("MonsterInfo", new EventManager.EventHandler(eventHandler));
    }

    void IconTipHandler(BaseEventData evt)
    {
        PointerEventData ev = (PointerEventData)evt;
        // Slot index equals drop index, because InitData fills the slots from drop[0] onward, one
        // per entry, and stops at the first hidden entry.
        int index = int.Parse(ev.pointerPress.name);
        // Resource and Push both open a resource-style tip, tool opens a prop tip, and any other
        // type shows nothing.
        switch (drop[index].getType())
        {
            case (int)BRIRINIA.BagThings.Resource:
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, drop[index].getItem(), ev.pointerPress.transform);

                break;
            case (int)BRIRINIA.BagThings.Push:
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE, drop[index].getItem(), ev.pointerPress.transform);

                break;
            case (int)BRIRINIA.BagThings.tool://道具
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.PROP, drop[index].getItem(), ev.pointerPress.transform);
                break;
        }
    }
    void InitData()
    {
        BRIRINIA.DataMonster mons = BRIRINIA.DataMonster.getData(monsterId);

        mosterName.text = CodeHelper.GetWord(mons.getName());
        fight.text = CodeHelper.GetWord(50734) + "："+mons.getBattle();

        drop = XSingleton<DataHelper>.Singleton.GetDrop(mons.getDrop());

        int count = 0;
        for (int i = 0; i < drop.Count; i++)
        {
            // The first entry with isshow 0 ends the listing, so later drops are skipped.
            if (drop[i].getIsshow() == 0) break;

            // Only the first four shown entries get slots. With six shown drops, slots 0 to 3 are
            // filled and count ends at 4.
            if (count < colorList.Count)
            {
                dataInfo info = XSingleton<DataHelper>.Singleton.GetData(drop[i].getType(), drop[i].getItem());

                // The slot is reactivated here because an earlier InitData call may have hidden
                // it.
                colorList[count].gameObject.SetActive(true);
                AtlasHelper.SetColorTexture(colorList[count], info.color);
                AtlasHelper.SetTexture(iconList[count], info.icon);
                count++;
            }
        }
        // Hides the unused slots. With two shown drops, slots 2 and 3 are turned off; when count
        // is 4 there is nothing left to hide.
        if(count != 4)
        {
            for (int i = count; i < colorList.Count; i++)
            {
                colorList[i].gameObject.SetActive(false);
            }
        }
    }
}

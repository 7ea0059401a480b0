/*
 * Shows a dialog for speeding up the player's marching world team, with a progress bar and one
 * card per speed-up item. Init reads the team's start and finish times and decides whether this
 * player may act on a mass march. Cards are built by setCard only when the "TeamSpeedUp" or
 * "SpeedUpTeamOK" event arrives, and setCard starts the per-second timers: UpdateData1 refreshes
 * the remaining time and UpdateData2 runs a short cooldown after a successful speed-up. The
 * cooldown outlives the dialog by being stored in MapManager.usespeedprop as an absolute server
 * time on close and read back in Enter.
 */
using DG.Tweening;
using Gameplay;
using SyvaTro;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using WorldMap;

public class UI_SpeedUpTeam : BaseDialog
{
    #region private method
    /// <summary>
    /// Template card: setCard clones it under the template's own parent, once per item.
    /// </summary>
    [SerializeField]
    Button card;
    GameObject closeBtn;
    Slider progress;
    TextMeshProUGUI title;
    TextMeshProUGUI time;
    int m_teamid = 1;
    /// <summary>
    /// Live card clones, indexed in step with newList; UpdateData2 reads cards[i] for each i in
    /// newList.
    /// </summary>
    List<Button> cards = new List<Button>();
    /// <summary>
    /// Speed-up items sorted by sortID; a card's index into this list is encoded in its button
    /// names.
    /// </summary>
    List<itemInfo> newList = new List<itemInfo>();
    /// <summary>
    /// Stays true for a solo march (mass 0) and for the captain of a mass march (mass 1). It is
    /// false for other mass members, whose clicks only show a tip. Any other mass value keeps the
    /// default true.
    /// </summary>
    bool isMassUse = true;
    /// <summary>
    /// Team snapshot taken in Init; setCard reads its mass flag, while UpdateData1 fetches fresh
    /// team data each tick.
    /// </summary>
    TeamManager.Team t;
    /// <summary>
    /// Seconds of cooldown left; any value of zero or below means no cooldown.
    /// </summary>
    int countDown=0;
    int useId=-1;
    public override void Init()
    {
        base.Init();
        Transform trf = root.Find("bg");
        m_teamid = XSingleton<MapManager>.Singleton.m_teamid;
        closeBtn = InterfaceHelper.FindChid(trf, "close");
        title = trf.GetComponent<TextMeshProUGUI>("title");
        progress = trf.GetComponent<Slider>("progress");
        time = progress.transform.GetComponent<TextMeshProUGUI>("time");
        title.text = CodeHelper.GetWord(50738);
        XSingleton<EventManager>.Singleton.Subscrib("TeamSpeedUp", dataHandler);
        XSingleton<EventManager>.Singleton.Subscrib("SpeedUpTeamOK", SpeedUpTeamOK);
        closeBtn.AddClickEvent(closeHandler);
        t = XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid);
        progress.minValue = 0;
        // The slider counts down remaining time. For example, start 100, finish 400 and server
        // time 250 give maxValue 300, elapsed num 150 and value 150.
        progress.maxValue = t.finishtime - t.starttime;
        var num = XSingleton<LoginManager>.Singleton.serverTime - t.starttime;
        progress.value = progress.maxValue - num;
        time.text = CodeHelper.TimeToHours(t.finishtime - t.starttime - num);
        UpSpeedPropHandler();
        if (t.mass == 0)
        {
            isMassUse = true;
        }
        else if (t.mass == 1)
        {
            if (t.captionId == XSingleton<LoginManager>.Singleton.roleId)
            {
                isMassUse = true;
            }
            else
            {
                isMassUse = false;
            }
        }
        
    }

    void UpSpeedPropHandler()
    {
        newList.Clear();
        // Rebuilds the list from scratch, so owned counts are re-read from the inventory on every
        // call.
        List<DataProp> allProps = DataProp.getAllData();
        foreach (DataProp p in allProps)
        {
            if (p.getType()== PropType.SPEED_UP_THE_MARCH )
            {
                itemInfo propItem = new itemInfo();
                propItem.id = p.getId();
                propItem.name = CodeHelper.GetWord(p.getProp());
                propItem.icon = "" + p.getIcon();
                propItem.color = p.getColor();
                propItem.des = string.Format(CodeHelper.GetWord(p.getDes()), p.getText1(), p.getText2(), p.getText3());
                propItem.type = p.getType();
                // Owned count; setCard shows the use button only when this is non-zero.
                propItem.num = CodeHelper.GetPropNumByID(propItem.id);
                DataShop shopProp = DataShop.getData(propItem.id);
                // Assumes every march speed-up prop has a shop entry; the shop price is shown when
                // the player owns none.
                propItem.Price = shopProp.getPrice();
                newList.Add(propItem);
            }           
        }
        newList.Sort(SortList);
    }

    void SpeedUpTeamOK(EventData ev)
    {
        // Starts a 5-second cooldown after the server confirms a speed-up, before the cards are
        // rebuilt.
        countDown = 5;
        m_teamid = (int)ev.data;
        setCard();
    }

    void dataHandler(EventData ev)
    {
        m_teamid = (int)ev.data;
        setCard();
    }

    void closeHandler(BaseEventData evt)
    {
        CancelInvoke("UpdateData1");
        CancelInvoke("UpdateData2");
        // Stores when the cooldown ends, not how long is left. Closing with countDown 3 at server
        // time 1000 stores 1003, and Enter at 1001 restores 2.
        if (countDown>0)
        {
            XSingleton<MapManager>.Singleton.usespeedprop = XSingleton<LoginManager>.Singleton.serverTime+countDown;
        }
        else
        {
            XSingleton<MapManager>.Singleton.usespeedprop = 0;
        }
        
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    void setCard()
    {
        UpSpeedPropHandler();
        // Destroys old clones before building new ones, so repeated events never stack duplicate
        // cards.
        for (int i = 0; i < cards.Count; i++)
        {
            Destroy(cards[i].gameObject);
        }
        cards.Clear();
        
        for (int i = 0; i < newList.Count; i++)
        {
            
            Button temp = Instantiate(card);
            temp.transform.parent = card.transform.parent;
            temp.transform.localPosition = Vector3.zero;
            temp.transform.localScale = Vector3.one;
            GameObject buyBtn = InterfaceHelper.FindChid(temp.transform, "buyBtn");
            GameObject useBtn = InterfaceHelper.FindChid(temp.transform, "useBtn");
            TextMeshProUGUI haveTxt = temp.transform.GetComponent<TextMeshProUGUI>("haveTxt");
            temp.transform.GetComponent<TextMeshProUGUI>("buyBtn/btnTxt").text = CodeHelper.GetWord(50737);
            // During cooldown the use button is greyed and shows the seconds left instead of its
            // label.
            if (countDown>0)
            {
                CodeHelper.SetShader(useBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
                temp.transform.GetComponent<TextMeshProUGUI>("useBtn/btnTxt").text = countDown.ToString();
            }
            else
            {
                CodeHelper.SetShader(useBtn.GetComponent<Image>(), eBtnEffectTpye.None);
                temp.transform.GetComponent<TextMeshProUGUI>("useBtn/btnTxt").text = CodeHelper.GetWord(10);
            }
            // Mass-march cards always offer only buying, at a fixed price from DataValue entry 159
            // for item 33354 or entry 160 for any other item. They never offer a use button.
            if (t.mass == 1)
            {
                haveTxt.gameObject.SetActive(false);
                buyBtn.gameObject.SetActive(true);
                if(newList[i].id == 33354)
                {
                    int num;
                    num = BRIRINIA.DataValue.getData(159).getNum();
                    buyBtn.transform.GetComponent<TextMeshProUGUI>("money").text = num.ToString();
                }
                else
                {
                    int num;
                    num = BRIRINIA.DataValue.getData(160).getNum();
                    buyBtn.transform.GetComponent<TextMeshProUGUI>("money").text = num.ToString();
                }

                useBtn.gameObject.SetActive(false); 
            }
            else
            {
                haveTxt.gameObject.SetActive(true);
                // Solo march: use the item if any are owned, otherwise offer to buy it at its shop
                // price.
                if (newList[i].num!=0)
                {
                    buyBtn.gameObject.SetActive(false);
                    useBtn.gameObject.SetActive(true);
                }
                else
                {
                    buyBtn.gameObject.SetActive(true);
                    buyBtn.transform.GetComponent<TextMeshProUGUI>("money").text = newList[i].Price.ToString();
                    useBtn.gameObject.SetActive(false);
                }
            }
            

            haveTxt.text = CodeHelper.GetWord(70011)+ newList[i].num.ToString();
            AtlasHelper.SetTexture(temp.transform.GetComponent<Image>("color/icon"), DropType.PROP, newList[i].id);
            AtlasHelper.SetColorTexture(temp.transform.GetComponent<Image>("color"), newList[i].color);
            temp.transform.GetComponent<TextMeshProUGUI>("titleTxt").text = newList[i].name;
            temp.transform.GetComponent<TextMeshProUGUI>("infoTxt").text = newList[i].des;
            // The "_i" suffix lets the click handlers recover the list index by splitting the name
            // on '_'. It also lets UpdateData2 find these buttons again by name.
            useBtn.name = useBtn.name + "_" + i;
            buyBtn.name = buyBtn.name + "_" + i;
            useBtn.AddClickEvent(useHandler);
            buyBtn.AddClickEvent(buyHandler);
            temp.gameObject.SetActive(true);
            cards.Add(temp);
            // Restarts the timers; UpdateData2 is started only while a cooldown is running.
            TimeHandler();
        }       
    }

    void TimeHandler()
    {
        CancelInvoke("UpdateData1");
        InvokeRepeating("UpdateData1", 0f, 1f);
        if (countDown >0)
        {
            CancelInvoke("UpdateData2");
            InvokeRepeating("UpdateData2", 0f, 1f);
        }
        
    }

    void UpdateData2()
    {
        // With countDown 5 the ticks show 4, 3, 2, 1 and 0. The tick after that takes the else
        // branch, which ends the cooldown.
        if (countDown>0)
        {
            countDown--;
            if (countDown <= 0)
            {
                countDown = 0;
            }
            // Halfway through the cooldown, re-reads owned counts so the "have" label reflects the
            // item just consumed.
            if (countDown == 3)
            {
                UpSpeedPropHandler();
                for (int i = 0; i < newList.Count; i++)
                {
                    cards[i].transform.GetComponent<TextMeshProUGUI>("haveTxt").text = CodeHelper.GetWord(70011) + newList[i].num.ToString();
                }
            }
            
            for (int i = 0; i < cards.Count; i++)
            {
                GameObject useBtn = InterfaceHelper.FindChid(cards[i].transform, "useBtn_"+i);
                // Removes the click handlers so the greyed buttons ignore clicks until the
                // cooldown ends.
                useBtn.removeClickEvent(useHandler);
                CodeHelper.SetShader(useBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
                cards[i].transform.GetComponent<TextMeshProUGUI>("useBtn_" + i+"/btnTxt").text =countDown.ToString();
                GameObject buyBtn = InterfaceHelper.FindChid(cards[i].transform, "buyBtn_" + i);
                buyBtn.removeClickEvent(buyHandler);
                CodeHelper.SetShader(buyBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
                cards[i].transform.GetComponent<TextMeshProUGUI>("buyBtn_" + i + "/btnTxt").text = countDown.ToString();
                
            }
        }
        else  if (countDown <= 0)
        {
            // Restores the buttons, then setCard rebuilds every card from fresh data. Because
            // countDown is now 0, setCard does not restart UpdateData2, and the CancelInvoke below
            // stops the current run.
            for (int i = 0; i < cards.Count; i++)
            {
                GameObject useBtn = InterfaceHelper.FindChid(cards[i].transform, "useBtn_" + i);
                useBtn.AddClickEvent(useHandler);
                CodeHelper.SetShader(useBtn.GetComponent<Image>(), eBtnEffectTpye.None);
                cards[i].transform.GetComponent<TextMeshProUGUI>("useBtn_" + i +"/btnTxt").text = CodeHelper.GetWord(10);
                GameObject buyBtn = InterfaceHelper.FindChid(cards[i].transform, "buyBtn_" + i);
                buyBtn.AddClickEvent(useHandler);
                CodeHelper.SetShader(buyBtn.GetComponent<Image>(), eBtnEffectTpye.None);
                cards[i].transform.GetComponent<TextMeshProUGUI>("buyBtn_" + i + "/btnTxt").text = CodeHelper.GetWord(10);
            }
            setCard();
            CancelInvoke("UpdateData2");
        }
    }

    void UpdateData1()
    {      
        // Re-fetches the team each second, so a finish time shortened by a speed-up shows up at
        // once.
        TeamManager.Team temp = XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid);
        progress.minValue = 0;
        progress.maxValue = temp.finishtime - temp.starttime;
        var num = XSingleton<LoginManager>.Singleton.serverTime - temp.starttime;
        progress.value = progress.maxValue - num;
        time.text = CodeHelper.TimeToHours(temp.finishtime - temp.starttime - num);
        // The march has arrived (remaining time 0 or less), so the dialog closes itself through
        // the normal close path.
        if (progress.value<=0)
        {
            closeHandler(null);
        }
    }

    void useHandler(BaseEventData evt)
    {
        if (!isMassUse)
        {
            CodeHelper.SimpleTips(104211);
            return;
        }
        // Clicks made during the cooldown are ignored silently, with no tip.
        if (countDown>0)
        {
            return;
        }
        // A speed-up is allowed only while the remaining seconds exceed the threshold in DataValue
        // entry 120; otherwise a tip is shown.
        if (progress.value> DataValue.getData(120).getNum())
        {
            PointerEventData data = (PointerEventData)evt;
            string name = data.pointerPress.name;
            string[] str = name.Split('_');
            // Takes the card index from the second '_'-separated part of the pressed button's
            // name, for example "useBtn_2" gives 2.
            int i = int.Parse(str[1]);
            useId = newList[i].id;
            // Only sends the request; the cooldown and card refresh follow when "SpeedUpTeamOK"
            // arrives.
            XSingleton<UI_MapModel>.Singleton.SendCWorldSpeedUp(m_teamid,useId);
        }
        else
        {

            CodeHelper.SimpleTips(104227);
        }
    }

    void buyHandler(BaseEventData evt)
    {
        if (!isMassUse)
        {
            CodeHelper.SimpleTips(104211);
            return;
        }
        if (countDown>0)
        {
            return;
        }
        if (progress.value> DataValue.getData(120).getNum())
        {
            PointerEventData data = (PointerEventData)evt;
            string name = data.pointerPress.name;
            string[] str = name.Split('_');
            int i= int.Parse(str[1]);
            useId = newList[i].id;
            // Compares diamonds with the price shown on the pressed button's "money" label, which
            // holds the mass price or the shop price set in setCard. It sends the same speed-up
            // request as using an owned item.
            if (CodeHelper.GetDiamond() >= int.Parse(data.pointerPress.transform.GetComponent<TextMeshProUGUI>("money").text))
            {
                XSingleton<UI_MapModel>.Singleton.SendCWorldSpeedUp(m_teamid, useId);
            }
            else 
            {
                CodeHelper.SimpleTips(18);
            } 
        }
        else
        {
            CodeHelper.SimpleTips(104227);
        }
    }

    /// <summary>
    /// Ascending order by sortID. List.Sort is not stable, so items with equal sortID may come in
    /// any order.
    /// </summary>
    int SortList(itemInfo a, itemInfo b)
    { 
        if (a.sortID > b.sortID)
        {
            return 1;
        }
        if (a.sortID < b.sortID)
        {
            return -1;
        }
        return 0;
    }

    #endregion

    #region 接口
    public override void Enter()
    {
        base.Enter();
        // Resumes a cooldown left over from an earlier opening. When nothing is stored (0), the
        // result is negative and is treated as no cooldown.
        countDown = XSingleton<MapManager>.Singleton.usespeedprop - XSingleton<LoginManager>.Singleton.serverTime;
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
       
        // Unsubscribes the same two handlers that Init subscribed, so the events never reach a
        // destroyed dialog.
        XSingleton<EventManager>.Singleton.unSubscrib("TeamSpeedUp", dataHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("SpeedUpTeamOK", SpeedUpTeamOK);
        base.OnDestroy();
    }
    #endregion
}

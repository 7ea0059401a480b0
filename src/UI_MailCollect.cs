/*
 * Shows up to ten collected mails as cards cloned from a hidden template and lets the player
 * select them all or send a cancel-collect request for the ticked ones. Init merges the default
 * and collect mail lists and sorts them newest first. It then rebuilds the cards and, on its first
 * run only, wires the buttons and the refresh event. The select-all toggle is reset whenever Init
 * runs or the refresh event fires, and OnDestroy drops the event subscription.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SyvaTro;
using DG.Tweening;
using TMPro;
using Org.Star.Io.Protobuf;

public class UI_MailCollect : MonoBehaviour {


    [SerializeField]
    private GameObject card;

    List<KeyValuePair<string, mailInfo>> test = null;

    private List<GameObject> cards = new List<GameObject>();

    private GameObject allBtn;

    private Toggle allToggle;

    private GameObject delAllBtn;

    private Dictionary<string, mailInfo> CollectList = new Dictionary<string, mailInfo>();

    public void Init()
    {
        CollectList.Clear();
        var a = XSingleton<UI_MailModel>.Singleton.getAll((int)EMAILTYPE.COLLECT);
        var b = XSingleton<UI_MailModel>.Singleton.getAll((int)EMAILTYPE.DEFAULT);
        // Default mails are added first, so when a key appears in both lists the default entry is
        // kept and the collect entry is skipped.
        foreach (var mailItem in b.Keys)
        {
            if (!CollectList.ContainsKey(mailItem))
                CollectList.Add(mailItem, b[mailItem]);
        }
        foreach (var mailItem in a.Keys)
        {
            if (!CollectList.ContainsKey(mailItem))
                CollectList.Add(mailItem, a[mailItem]);
        }
        // The dictionary is copied to a list so it can be sorted; List.Sort is not stable, so
        // mails with equal times may come out in any order.
        test = CollectList.ToList();
        test.Sort(SortList1);

        for (int i = 0; i < cards.Count; i++)
        {
            Destroy(cards[i].gameObject);
        }
        cards.Clear();
        int size = 0;
        foreach (var item in test)
        {
            // Only mails flagged as collected get a card, and the loop stops at ten, the same
            // limit shown in the counter, so twelve collected mails still read 10/10.
            if (item.Value.collect == (int)CollectType.Collected)
            {
                var go = Instantiate(card);
                go.transform.parent = card.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = item.Value.mailid.ToString();
                go.SetActive(true);
                var card1 = InterfaceHelper.GetComponent<UI_MailBattleCard>(go.transform);
                card1.Init(item);
                card1.InitCollect();
                cards.Add(go);
                size++;
                if (size >= 10)
                    break;
            }
        }
        this.transform.Find("numImg/num").GetComponent<Text>().text = size.ToString() + "/10";

        // allBtn doubles as a first-run flag, so later Init calls reuse the cached controls
        // instead of adding more click handlers and event subscriptions.
        if (allBtn == null)
        {
            allBtn = this.transform.Find("allBtn").gameObject;
            delAllBtn = this.transform.Find("delAllBtn").gameObject;
            allToggle = allBtn.GetComponent<Toggle>();


            allBtn.AddClickEvent(allHandler);
            delAllBtn.AddClickEvent(delHandler);

            XSingleton<EventManager>.Singleton.Subscrib("RefreshCollectSelect", RefreshMailSelect);
        }

        allToggle.isOn = false;


    }

    private void RefreshMailSelect(EventData evt)
    {
        allToggle.isOn = false;
    }

    private void delHandler()
    {
        CCancelCollect CDel = new CCancelCollect();
        foreach (var item in cards)
        {
            var card = InterfaceHelper.GetComponent<UI_MailBattleCard>(item.transform);
            if (card.GetToggle())
            {
                CDel.Mailid.Add(card.GetMailId());
            }
        }
        // The request carries the id of every ticked card; the cards themselves are not removed
        // here.
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(CDel, true, false, CType.SCancelCollect);

    }
    private void allHandler(BaseEventData evt)
    {
        SetSelect(allToggle.isOn);
    }

    private void SetSelect(bool select)
    {
        foreach (var item in cards)
        {
            var card = InterfaceHelper.GetComponent<UI_MailBattleCard>(item.transform);
            card.SetToggle(select);
        }
    }

    /// <summary>
    /// Negating the time comparison puts larger times first: times 200 and 100 compare to 1,
    /// negated to -1, so the 200 mail sorts ahead.
    /// </summary>
    private int SortList1(KeyValuePair<string, mailInfo> a1, KeyValuePair<string, mailInfo> a2)
    {
        if (a1.Value.time.CompareTo(a2.Value.time) != 0)
            return -a1.Value.time.CompareTo(a2.Value.time);
        else
            return 0;
    }

    private void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("RefreshCollectSelect", RefreshMailSelect);
    }
}

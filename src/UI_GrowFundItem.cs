/*
 * Row for one growth-fund tier, whose level is the integer name of its GameObject. Start reads the
 * tier's drop id from DataFund, gathers every DataDrop row with that drop id, shows them in the
 * serialized item slots, and sets which of three buttons is visible. updateFundLevel picks a grey
 * locked button, a claimed button or a green claim button, and reruns on the updateFund and
 * updateFirstPay events. Clicking green sends a CFundReward request for this level and shows the
 * tier's rewards in a tip.
 */
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_GrowFundItem : MonoBehaviour
{
    private int id;
    private Text str;
    private int dropId;
    /// <summary>
    /// Drop rows for this tier, filled in Start in DataDrop.getAllData order; RewardTip reads the
    /// same list.
    /// </summary>
    private List<DataDrop> m_dd;
    /// <summary>
    /// The five item slots in order; slot i shows m_dd[i].
    /// </summary>
    private List<GameObject> item_dd;
    [SerializeField]
    private GameObject item1;
    [SerializeField]
    private GameObject item2;
    [SerializeField]
    private GameObject item3;
    [SerializeField]
    private GameObject item4;
    [SerializeField]
    private GameObject item5;
    [SerializeField]
    private GameObject greenBtn;
    [SerializeField]
    private GameObject greyBtn;
    [SerializeField]
    private GameObject hasBtn;

    public UI_GrowFundItem()
    {
        this.m_dd = new List<DataDrop>();
        this.item_dd = new List<GameObject>();
    }

    private void Start()
    {
        XSingleton<EventManager>.Singleton.Subscrib("updateFund", new EventManager.EventHandler(this.updateFund));
        XSingleton<EventManager>.Singleton.Subscrib("updateFirstPay", new EventManager.EventHandler(this.updateFirstPay));
        this.greenBtn.GetComponent<Button>().onClick.RemoveAllListeners();
        this.greenBtn.GetComponent<Button>().onClick.AddListener(new UnityAction(this.getAward));
        this.m_dd.Clear();
        this.item_dd.Clear();
        this.item_dd.Add(this.item1);
        this.item_dd.Add(this.item2);
        this.item_dd.Add(this.item3);
        this.item_dd.Add(this.item4);
        this.item_dd.Add(this.item5);
        // The row's name must parse as an integer or int.Parse throws; a row named "30", for
        // example, is the tier for level 30 and requests RewardLv 30.
        this.id = int.Parse(this.gameObject.name);
        this.dropId = DataFund.getData(this.id).getDrop();
        this.str = this.transform.Find("str").GetComponent<Text>();
        this.str.text = CodeHelper.GetWord(111013).Replace("{0}", string.Empty + this.id);
        foreach (DataDrop drop in DataDrop.getAllData())
        {
            if (drop.getDrop() == this.dropId)
            {
                this.m_dd.Add(drop);
            }
        }
        // Every slot with a matching drop is activated, but only type 1 rows get a colour frame,
        // resource icon and count; slots for other types keep their prefab look.
        for (int i = 0; i < this.m_dd.Count; i++)
        {
            this.item_dd[i].SetActive(true);
            if (this.m_dd[i].getDrop() != this.dropId)
            {
                return;
            }
            if (this.m_dd[i].getType() == 1)
            {
                AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(this.item_dd[i]), DataResource.getData(this.m_dd[i].getItem()).getColor());
                AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(this.item_dd[i].transform, "icon"), DropType.RESOURCE, this.m_dd[i].getItem());
                InterfaceHelper.GetComponent<TextMeshProUGUI>(this.item_dd[i].transform, "count").text = string.Empty + this.m_dd[i].getNum();
            }
        }
        // Both non-claimable buttons get the gray shader once here; updateFundLevel later only
        // toggles which button is active.
        CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(this.greyBtn.transform), eBtnEffectTpye.Gray);
        CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(this.hasBtn.transform), eBtnEffectTpye.Gray);
        this.initFund();
        if (!XSingleton<LoginManager>.Singleton.firstPay.Contains(8))
        {
            this.greenBtn.SetActive(false);
            this.greyBtn.SetActive(true);
        }
    }

    private void initFund()
    {
        this.updateFundLevel();
    }

    private void updateFundLevel()
    {
        // Branches are checked in order: without entry 8 in firstPay the row is locked whatever
        // the level or claim state, then a claimed tier, then the level requirement. At level 25,
        // for example, tier 30 shows grey, unclaimed tier 20 shows green and claimed tier 20 shows
        // the claimed button.
        if (!XSingleton<LoginManager>.Singleton.firstPay.Contains(8))
        {
            this.hasBtn.SetActive(false);
            this.greenBtn.SetActive(false);
            this.greyBtn.SetActive(true);
        }
        else if (XSingleton<LoginManager>.Singleton.fundReward.Contains(this.id))
        {
            this.hasBtn.SetActive(true);
            this.greenBtn.SetActive(false);
            this.greyBtn.SetActive(false);
            // Unity clamps a sibling index past the end, so the fund table's row count places a
            // claimed row last among its siblings.
            this.transform.SetSiblingIndex(DataFund.getAllData().Count);
        }
        else if (XSingleton<LoginManager>.Singleton.level < this.id)
        {
            this.hasBtn.SetActive(false);
            this.greenBtn.SetActive(false);
            this.greyBtn.SetActive(true);
        }
        else
        {
            this.hasBtn.SetActive(false);
            this.greenBtn.SetActive(true);
            this.greyBtn.SetActive(false);
        }
    }

    private void updateFirstPay(EventData e)
    {
        this.updateFundLevel();
    }

    private void updateFund(EventData e)
    {
        this.updateFundLevel();
    }

    private void OnDestroy()
    {
        this.m_dd.Clear();
        this.item_dd.Clear();
        // Removes the two handlers that Start added, so the event singleton stops calling back
        // into a destroyed row.
        XSingleton<EventManager>.Singleton.unSubscrib("updateFund", new EventManager.EventHandler(this.updateFund));
        XSingleton<EventManager>.Singleton.unSubscrib("updateFirstPay", new EventManager.EventHandler(this.updateFirstPay));
    }

    private void getAward()
    {
        this.sendCProtocolGetFundAward();
    }

    private void sendCProtocolGetFundAward()
    {
        CFundReward reward = new CFundReward {
            RewardLv = this.id
        };
        NetWorkEventMgr.GetInstance().SendMessage(reward, true, true, CType.CFundReward);
        // The tip is queued in the same call, right after the request goes to NetWorkEventMgr, not
        // in response to a server reply.
        this.RewardTip();
    }

    private void RewardTip()
    {
        List<DataDrop> drop = this.m_dd;
        List<RewardItemInfo> items = new List<RewardItemInfo>();
        // Every drop row becomes a reward entry, including the types whose slots Start leaves
        // undrawn.
        for (int i = 0; i < this.m_dd.Count; i++)
        {
            RewardItemInfo item = new RewardItemInfo {
                id = drop[i].getItem(),
                num = drop[i].getNum(),
                ItemType = drop[i].getType()
            };
            items.Add(item);
        }
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(items, null);
    }
}

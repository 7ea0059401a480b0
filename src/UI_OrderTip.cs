/*
 * Shows a confirmation dialog for a single trade and sends a CSale request when the player
 * accepts. InitData fills the labels from one of two sources: a DiffTrade record, or, when that is
 * null, the DataSelling configuration entry for the given id. okHandler reads its values back from
 * those labels, so InitData must run before the OK button is pressed. Enter wires both buttons,
 * and closing destroys the dialog through WindowManager.
 */
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

using SyvaTro;
using TMPro;
using Org.Star.Io.Protobuf;

using network;
using network.socket;
using XLua;

[Hotfix]
public class UI_OrderTip : BaseDialog
{
    GameObject okBtn;
    GameObject closeBtn;
    Image color;
    Image icon;
    TextMeshProUGUI have;
    TextMeshProUGUI itemName;
    TextMeshProUGUI unitPrice;
    TextMeshProUGUI num;
    TextMeshProUGUI totalPrice;
    TextMeshProUGUI tax;

    /// <summary>
    /// When null, the dialog describes a configuration-only entry identified by tradeId instead of
    /// a DiffTrade record.
    /// </summary>
    DiffTrade tradeData;
    int tradeId = -1;

    public UI_OrderTip()
	{
	}

    public override void Init()
    {
        base.Init();
        okBtn = root.Find("bg/okBtn").gameObject;
        closeBtn = root.Find("bg/closeBtn").gameObject;
        color = root.FindComponent<Image>("bg/color");
        icon = root.FindComponent<Image>("bg/icon");
        have = root.FindComponent<TextMeshProUGUI>("bg/have");
        itemName = root.FindComponent<TextMeshProUGUI>("bg/name");
        unitPrice = root.FindComponent<TextMeshProUGUI>("bg/unitPrice");
        num = root.FindComponent<TextMeshProUGUI>("bg/num");
        totalPrice = root.FindComponent<TextMeshProUGUI>("bg/totalPrice");
        tax = root.FindComponent<TextMeshProUGUI>("bg/tax");
    }

    public override void Enter()
    {
        base.Enter();
        okBtn.AddClickEvent(okHandler);
        closeBtn.AddClickEvent(closeHandler);
    }

    /// <summary>
    /// Tax is the total multiplied by getGettax2, then truncated by the int cast. For example,
    /// price 50 and count 3 give a total of 150, and a factor of 0.05 gives 7.5, which becomes 7.
    /// </summary>
    public void InitData(DiffTrade data, int id)
    {
        tradeData = data;
        tradeId = id;
        if (tradeData != null)
        {
            dataInfo info = XSingleton<DataHelper>.Singleton.GetData(DataSelling.getData(tradeData.Tradeid.Value).getType(), DataSelling.getData(tradeData.Tradeid.Value).getId());
            itemName.text = info.name;
            unitPrice.text = tradeData.Price.Value.ToString();
            num.text = tradeData.Count.Value.ToString();
            totalPrice.text = (tradeData.Price.Value * tradeData.Count.Value).ToString();
            tax.text = ((int)(tradeData.Price.Value * tradeData.Count.Value * DataSelling.getData(tradeData.Tradeid.Value).getGettax2())).ToString();
            AtlasHelper.SetTexture(icon, DataSelling.getData(tradeData.Tradeid.Value).getType(), DataSelling.getData(tradeData.Tradeid.Value).getId());
            AtlasHelper.SetColorTexture(color, info.color);
            have.text = CodeHelper.GetBagNumByIdAndType(DataSelling.getData(tradeData.Tradeid.Value).getId(), DataSelling.getData(tradeData.Tradeid.Value).getType()).ToString();
        }
        else
        {
            // With no trade record, every value is derived from the configuration row for id.
            dataInfo info = XSingleton<DataHelper>.Singleton.GetData(DataSelling.getData(id).getType(), DataSelling.getData(id).getId());
            itemName.text = info.name;
            // The unit price is the base price scaled by getMin and truncated. For example, 100 ×
            // 0.8 gives 80.
            unitPrice.text = ((int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMin())).ToString();
            num.text = DataSelling.getData(id).getRobotnum().ToString();
            totalPrice.text = ((int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMin()) * DataSelling.getData(id).getRobotnum()).ToString();
            // Tax is computed from the already truncated unit price, so it matches the total shown
            // above it.
            tax.text = ((int)((int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMin()) * DataSelling.getData(id).getRobotnum() * DataSelling.getData(id).getGettax2())).ToString();
            AtlasHelper.SetTexture(icon, DataSelling.getData(id).getType(), DataSelling.getData(id).getId());
            AtlasHelper.SetColorTexture(color, info.color);
            have.text = CodeHelper.GetBagNumByIdAndType(DataSelling.getData(id).getId(), DataSelling.getData(id).getType()).ToString();
        }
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
    }

    void okHandler()
    {
        // Values are parsed back from the label texts set in InitData rather than kept in fields.
        int numbercount = int.Parse(num.text);
        int havecount = int.Parse(have.text);
        // The player's bag must hold at least the displayed count.
        if (numbercount > havecount)
        {
            CodeHelper.SimpleTips(115115);
            return;
        }

        int taxcount = int.Parse(tax.text);
        // The displayed tax must not exceed the player's current gold.
        if (taxcount > CodeHelper.GetGlod())
        {
            CodeHelper.SimpleTips(115112);
            return;
        }

        CSale data = new CSale();
        if (tradeData == null)
        {
            // A Roleid of -1 marks an entry with no player record, and Boxid is left at its
            // default.
            data.Roleid = -1;
            data.Tradeid = tradeId;
            // The price and count are recomputed exactly as InitData showed them, so the request
            // matches the dialog.
            data.Price = (int)(DataSelling.getData(tradeId).getPrice() * DataSelling.getData(tradeId).getMin());
            data.Count = DataSelling.getData(tradeId).getRobotnum();
        }
        else
        {
            data.Roleid = tradeData.Roleid.Value;
            data.Boxid = tradeData.Boxid.Value;
            data.Tradeid = tradeData.Tradeid.Value;

            data.Price = tradeData.Price.Value;
            data.Count = tradeData.Count.Value;
        }
        NetWorkEventMgr.GetInstance().SendMessage(data, true, true, CType.CSale);
    }

    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}

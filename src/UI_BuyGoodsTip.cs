/*
 * A confirmation dialog for buying one trade offer. InitData fills the labels either from a
 * DiffTrade record or, when that is null, from the DataSelling row for the given id. okHandler
 * reads the total and tax back out of those labels and checks their sum against
 * CodeHelper.GetGlod(). It then sends a CBuy message built from the same source InitData used.
 * Init has to run first, because InitData and Enter use the components it looks up.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Org.Star.Io.Protobuf;
using TMPro;
using SyvaTro;
using BRIRINIA;

public class UI_BuyGoodsTip : BaseDialog
{
    private GameObject okBtn;
    private GameObject closeBtn;
    private Image color;
    private Image icon;
    private TextMeshProUGUI itemName;
    private TextMeshProUGUI unitPrice;
    private TextMeshProUGUI num;
    private TextMeshProUGUI totalPrice;
    private TextMeshProUGUI tax;
    /// <summary>
    /// Listing being bought; when null, the dialog shows the table-defined offer for tradeId
    /// instead, and both InitData and okHandler branch on this.
    /// </summary>
    private DiffTrade tradeData;
    private int tradeId = -1;
    /// <summary>
    /// Keeps the click handlers from being registered again when the dialog is entered more than
    /// once.
    /// </summary>
    private bool clickEventsAdded;


    public override void Init()
    {
        base.Init();

        //按钮
        okBtn = root.Find("bg/okBtn").gameObject;
        closeBtn = root.Find("bg/closeBtn").gameObject;

        color = root.FindComponent<Image>("bg/color");
        icon = root.FindComponent<Image>("bg/icon");
        itemName = root.FindComponent<TextMeshProUGUI>("bg/name");
        unitPrice = root.FindComponent<TextMeshProUGUI>("bg/unitPrice");
        num = root.FindComponent<TextMeshProUGUI>("bg/num");
        totalPrice = root.FindComponent<TextMeshProUGUI>("bg/totalPrice");
        tax = root.FindComponent<TextMeshProUGUI>("bg/tax");

    }


    public override void Enter()
    {
        base.Enter();


        if (!clickEventsAdded)
        {
            clickEventsAdded = true;
            okBtn.AddClickEvent(okHandler);
            closeBtn.AddClickEvent(closeHandler);
        }
    }


    public void InitData(DiffTrade data, int id)
    {
        tradeData = data;
        tradeId = id;

        if (tradeData != null)
        {
            // Name and color come from the DataSelling row that the trade's Tradeid points at.
            dataInfo info = XSingleton<DataHelper>.Singleton.GetData(DataSelling.getData(tradeData.Tradeid.Value).getType(), DataSelling.getData(tradeData.Tradeid.Value).getId());

            itemName.text = info.name;
            unitPrice.text = string.Empty + tradeData.Price.Value;
            num.text = string.Empty + tradeData.Count.Value;
            totalPrice.text = string.Empty + tradeData.Price.Value * tradeData.Count.Value;
            // Tax is the total times getSelltax2, truncated by the int cast; e.g. price 50, count
            // 4 and factor 0.05 give total 200 and tax 10.
            tax.text = (int)((tradeData.Price.Value * tradeData.Count.Value) * DataSelling.getData(tradeData.Tradeid.Value).getSelltax2()) + string.Empty;

            AtlasHelper.SetTexture(icon, DataSelling.getData(tradeData.Tradeid.Value).getType(), DataSelling.getData(tradeData.Tradeid.Value).getId());
            AtlasHelper.SetColorTexture(color, info.color);
        }
        else
        {
            dataInfo info = XSingleton<DataHelper>.Singleton.GetData(DataSelling.getData(id).getType(), DataSelling.getData(id).getId());

            itemName.text = info.name;

            // Unit price is the base price scaled by getMax and truncated, and the count is
            // getRobotnum; e.g. price 50, max 1.5 and robotnum 10 give 75 and a total of 750.
            unitPrice.text = string.Empty + (int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMax());
            num.text = string.Empty + DataSelling.getData(id).getRobotnum();
            totalPrice.text = string.Empty + ((int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMax()) * DataSelling.getData(id).getRobotnum());
            tax.text = (int)(((int)(DataSelling.getData(id).getPrice() * DataSelling.getData(id).getMax()) * DataSelling.getData(id).getRobotnum()) * DataSelling.getData(id).getSelltax2()) + string.Empty;

            AtlasHelper.SetTexture(icon, DataSelling.getData(id).getType(), DataSelling.getData(id).getId());
            AtlasHelper.SetColorTexture(color, info.color);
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

    private void okHandler()
    {
        // Total and tax are parsed from the label text InitData wrote, so those labels must hold
        // plain integers; if the sum is too high, tip 115112 is shown and nothing is sent.
        if (int.Parse(totalPrice.text) + int.Parse(tax.text) > CodeHelper.GetGlod())
        {
            CodeHelper.SimpleTips(115112);
            return;
        }

        CBuy msg = new CBuy();
        // Price and count are recomputed the same way as in InitData's null branch, so the request
        // matches what was shown; Roleid is -1 and Boxid stays unset here.
        if (tradeData == null)
        {
            msg.Roleid = -1;
            msg.Tradeid = tradeId;
            msg.Price = (int)(DataSelling.getData(tradeId).getPrice() * DataSelling.getData(tradeId).getMax());
            msg.Count = DataSelling.getData(tradeId).getRobotnum();
        }
        else
        {
            msg.Roleid = tradeData.Roleid.Value;
            msg.Boxid = tradeData.Boxid.Value;
            msg.Tradeid = tradeData.Tradeid.Value;
            msg.Price = tradeData.Price.Value;
            msg.Count = tradeData.Count.Value;
        }
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CBuy);
    }


    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}

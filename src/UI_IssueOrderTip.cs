/*
 * A dialog for putting an item into a trade box at a chosen unit price and count. InitData seeds
 * it from a DataSelling row: the full count from getNum, the unit price at the base price, and a
 * price step of one tenth of that price. The four press handlers move the count or the price
 * within bounds. After each change they recompute total and tax from the label text, so the labels
 * hold the working state. OkHandler reads those labels back, checks total plus tax against
 * CodeHelper.GetGlod(), and sends a CPutInBox message.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Org.Star.Io.Protobuf;
using TMPro;
using SyvaTro;
using BRIRINIA;

public class UI_IssueOrderTip : BaseDialog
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
    private TextMeshProUGUI percentage;
    private Text free;
    private GameObject numAddBtn;
    private GameObject numMinusBtn;
    private GameObject priceAddBtn;
    private GameObject priceMinusBtn;
    /// <summary>
    /// Upper bound for the count, from the row's getNum; it is also the starting count.
    /// </summary>
    private int maxNum;
    private int priceNum;
    /// <summary>
    /// Target box for the order; stays -1 until InitData sets it.
    /// </summary>
    private int boxId = -1;
    
    private DataSelling sellingData;

    public override void Init()
    {
        base.Init();

        //按钮
        okBtn = root.Find("bg/okBtn").gameObject;
        closeBtn = root.Find("bg/closeBtn").gameObject;
        numAddBtn = root.Find("bg/nplusBtn").gameObject;
        numMinusBtn = root.Find("bg/nreduceBtn").gameObject;
        priceAddBtn = root.Find("bg/mplusBtn").gameObject;
        priceMinusBtn = root.Find("bg/mreduceBtn").gameObject;

        color = root.FindComponent<Image>("bg/color");
        icon = root.FindComponent<Image>("bg/icon");
        free = root.FindComponent<Text>("bg/free");
        itemName = root.FindComponent<TextMeshProUGUI>("bg/name");
        unitPrice = root.FindComponent<TextMeshProUGUI>("bg/unitPrice");
        num = root.FindComponent<TextMeshProUGUI>("bg/num");
        totalPrice = root.FindComponent<TextMeshProUGUI>("bg/totalPrice");
        tax = root.FindComponent<TextMeshProUGUI>("bg/tax");
        percentage = root.FindComponent<TextMeshProUGUI>("bg/percentage");
    }


    public override void Enter()
    {
        base.Enter();

        okBtn.AddClickEvent(OkHandler);
        closeBtn.AddClickEvent(CloseHandler);

        // The four stepper buttons react to press events through EventTriggerListener rather than
        // through AddClickEvent.
        EventTriggerListener.Get(numAddBtn).onPress = NumAdd;
        EventTriggerListener.Get(numMinusBtn).onPress = NumMinus;

        EventTriggerListener.Get(priceAddBtn).onPress = PriceAdd;
        EventTriggerListener.Get(priceMinusBtn).onPress = PriceMinus;
    }


    public void InitData(DataSelling dataSelling, dataInfo datas, int boxid)
    {
        boxId = boxid;

        sellingData = dataSelling;

        free.text = string.Format(CodeHelper.GetWord(115143), XSingleton<UITradeManager>.Singleton.GetFree(3));
        
        // One price step is a tenth of the base price, truncated; e.g. a base price of 125 gives a
        // step of 12.
        priceNum = (int)(sellingData.getPrice() / 10);

        // The unit price starts at the base price, so the ratio starts at 100%.
        percentage.text = "100%";

        itemName.text = datas.name;
        
        AtlasHelper.SetColorTexture(color, datas.color);
        AtlasHelper.SetTexture(icon, sellingData.getType(), sellingData.getId());
        unitPrice.text = sellingData.getPrice() + string.Empty;
        maxNum = sellingData.getNum();
        num.text = maxNum + string.Empty;
        // Tax is the total times getGettax1, truncated; e.g. count 3 at price 100 with factor 0.05
        // gives total 300 and tax 15.
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)) + string.Empty;
        tax.text = (int)(int.Parse(totalPrice.text) * sellingData.getGettax1()) + string.Empty;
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


    private void NumAdd(GameObject o, PointerEventData p)
    {
        // Since the count starts at maxNum, this only undoes earlier decreases.
        if (int.Parse(num.text) == maxNum)
        {
            return;
        }

        num.text = int.Parse(num.text) + 1 + string.Empty;
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)) + string.Empty;
        tax.text = (int)(int.Parse(totalPrice.text) * sellingData.getGettax1()) + string.Empty;
    }

    private void NumMinus(GameObject o, PointerEventData p)
    {
        // This button never takes the count below 1.
        if (int.Parse(num.text) == 1)
        {
            return;
        }

        num.text = int.Parse(num.text) - 1 + string.Empty;
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)) + string.Empty;
        tax.text = (int)(int.Parse(totalPrice.text) * sellingData.getGettax1()) + string.Empty;
    }

    private void PriceAdd(GameObject o, PointerEventData p)
    {
        // Raising stops once the unit price reaches the base price times getMax, truncated; e.g.
        // base 100, step 10 and max 1.5 allow 110 through 150.
        if (int.Parse(unitPrice.text) >= (int)(sellingData.getPrice() * sellingData.getMax()))
        {
            return;
        }

        unitPrice.text = int.Parse(unitPrice.text) + priceNum + string.Empty;
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)) + string.Empty;
        tax.text = (int)(int.Parse(totalPrice.text) * sellingData.getGettax1()) + string.Empty;
        // Shown as the unit price's share of the base price, computed in float, so 150 on a base
        // of 100 shows 150%, and uneven ratios show decimals.
        percentage.text = (float.Parse(unitPrice.text) / sellingData.getPrice()) * 100 + "%";
    }

    private void PriceMinus(GameObject o, PointerEventData p)
    {
        // Lowering stops at the base price times getMin, truncated.
        if (int.Parse(unitPrice.text) <= (int)(sellingData.getPrice() * sellingData.getMin()))
        {
            return;
        }
        percentage.text = "100%";

        unitPrice.text = int.Parse(unitPrice.text) - priceNum + string.Empty;
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)) + string.Empty;
        tax.text = (int)(int.Parse(totalPrice.text) * sellingData.getGettax1()) + string.Empty;
        percentage.text = (float.Parse(unitPrice.text) / sellingData.getPrice()) * 100 + "%";
    }


    private void OkHandler()
    {
        // The tax counts toward the required amount; if short, tip 115124 is shown and nothing is
        // sent.
        if (CodeHelper.GetGlod() < int.Parse(tax.text) + int.Parse(totalPrice.text))
        {
            CodeHelper.SimpleTips(115124);
            return;
        }

        CPutInBox msg = new CPutInBox();
        msg.Kind = 1;
        msg.Boxid = boxId;
        msg.Tradeid = sellingData.getId();
        // Price and count come straight from the labels the stepper handlers edited.
        msg.Price = int.Parse(unitPrice.text);
        msg.Count = int.Parse(num.text);
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CPutInBox);
    }


    private void CloseHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}

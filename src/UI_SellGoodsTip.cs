/*
 * Builds a dialog that lets the player pick an item from their bag and put it into a trade box at
 * a chosen quantity and unit price. InitData scans all DataSelling rows and creates a slot for
 * each item the bag holds. Cloned cards hold five slots each, and the first such item is selected
 * by default. Selecting a slot calls InitLeftInfo, which stores sellingData, the price step and
 * the quantity cap. The four press handlers then adjust count and price within those limits,
 * recomputing total and tax each time. OkHandler sends the current label values as a CPutInBox
 * request.
 */
using System.Collections.Generic;

using SyvaTro;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using TMPro;

using Org.Star.Io.Protobuf;

using network;
using network.socket;
using XLua;

[Hotfix]
public class UI_SellGoodsTip : BaseDialog {
    GameObject okBtn;
    GameObject closeBtn;
    Image color;
    Image icon;
    TextMeshProUGUI itemName;
    TextMeshProUGUI unitPrice;
    TextMeshProUGUI num;
    TextMeshProUGUI totalPrice;
    TextMeshProUGUI tax;
    /// <summary>
    /// Shows the current unit price as a percentage of the configured base price.
    /// </summary>
    TextMeshProUGUI percentage;

    Text free;

    GameObject numAddBtn;
    GameObject numMinusBtn;
    GameObject priceAddBtn;
    GameObject priceMinusBtn;

    GameObject des;
    

    /// <summary>
    /// Template card that is cloned for every group of up to five slots.
    /// </summary>
    [SerializeField]
    private GameObject itemCard;
    private List<GameObject> itemCardClones = new List<GameObject>();
    /// <summary>
    /// Maps a selling id to its slot object so a click can find and clear the previous highlight.
    /// </summary>
    private Dictionary<int, GameObject> itemCards = new Dictionary<int, GameObject>();
    /// <summary>
    /// Set to -1 until a slot has been selected.
    /// </summary>
    private int nowSelectID = -1;
    /// <summary>
    /// The quantity cap: the smaller of the bag count and the row's getNum.
    /// </summary>
    private int maxNum;
    /// <summary>
    /// Step used by the price buttons: one tenth of the base price, using integer division. For
    /// example, a base price of 95 gives a step of 9.
    /// </summary>
    private int priceNum;

    private int boxId = -1;

    /// <summary>
    /// Null until an item is selected; every handler returns early while it is null.
    /// </summary>
    private DataSelling sellingData;

    public UI_SellGoodsTip()
	{
	}

    public override void Init()
    {
        base.Init();
        okBtn = root.Find("bg/okBtn").gameObject;
        closeBtn = root.Find("bg/closeBtn").gameObject;
        numAddBtn = root.Find("bg/nplusBtn").gameObject;
        numMinusBtn = root.Find("bg/nreduceBtn").gameObject;
        priceAddBtn = root.Find("bg/mplusBtn").gameObject;
        priceMinusBtn = root.Find("bg/mreduceBtn").gameObject;
        des = root.Find("bg/des").gameObject;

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

        // These use press events rather than onClick, through EventTriggerListener.
        EventTriggerListener.Get(numAddBtn).onPress = NumAdd;
        EventTriggerListener.Get(numMinusBtn).onPress = NumMinus;
        EventTriggerListener.Get(priceAddBtn).onPress = PriceAdd;
        EventTriggerListener.Get(priceMinusBtn).onPress = PriceMinus;
    }

    public void InitData(DiffTrade data, int boxid, int freeCount)
    {
        des.SetActive(false);
        boxId = boxid;
        free.text = string.Format(CodeHelper.GetWord(115143), freeCount);

        // index cycles through 1 to 5 for each item the bag holds. When it reaches 6, it wraps to
        // 1 and a new card is cloned. For example, seven items fill slots 1–5 of one card and
        // slots 1–2 of a second.
        int index = 0;
        bool hasDefault = false;
        foreach (var selling in DataSelling.getAllData())
        {
            if (CodeHelper.GetBagNumByIdAndType(selling.getId(), selling.getType()) > 0)
            {
                index++;
                if (index == 6)
                {
                    index = 1;
                }

                if (index == 1)
                {
                    GameObject card = GameObject.Instantiate(itemCard);
                    card.transform.parent = itemCard.transform.parent;
                    card.transform.localPosition = Vector3.zero;
                    card.transform.localScale = Vector3.one;
                    itemCardClones.Add(card);

                    // Icons start hidden so unused slots on a partially filled card appear empty.
                    for (int i = 1; i < 6; ++i)
                    {
                        card.transform.Find("bg" + i + "/icon").gameObject.SetActive(false);
                    }

                    card.SetActive(true);
                }
   
               
                // The most recent clone is always the card currently being filled.
                itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/num").gameObject.SetActive(true);
                itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/num").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetBagNumByIdAndType(selling.getId(), selling.getType()).ToString();
                dataInfo datainfo = XSingleton<DataHelper>.Singleton.GetData(selling.getType(), selling.getId());
                AtlasHelper.SetColorTexture(itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/color").GetComponent<Image>(), datainfo.color);
                AtlasHelper.SetTexture(itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/icon").GetComponent<Image>(), selling.getType(), selling.getId());
                itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/icon").gameObject.SetActive(true);
                // The "Image" child is the selection highlight; it is turned on only for the
                // selected slot.
                itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/Image").gameObject.SetActive(false);
                if (!hasDefault)
                {
                    hasDefault = true;
                    itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index + "/Image").gameObject.SetActive(true);
                    nowSelectID = selling.getId();
                    InitLeftInfo(selling, datainfo);

                }
                Button btn = itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index).GetComponent<Button>();
                // The lambda captures this iteration's selling and datainfo, so each slot reopens
                // its own row.
                btn.onClick.AddListener(() => 
                {
                    if (itemCards.ContainsKey(nowSelectID))
                    {
                        itemCards[nowSelectID].transform.Find("Image").gameObject.SetActive(false);
                    }
                    nowSelectID = selling.getId();
                    itemCards[nowSelectID].transform.Find("Image").gameObject.SetActive(true);
                    InitLeftInfo(selling, datainfo);
                });
                // Registration happens after the listener is added, but clicks come later, so the
                // lookup inside the listener succeeds.
                itemCards.Add(selling.getId(), itemCardClones[itemCardClones.Count - 1].transform.Find("bg" + index).gameObject);
            }
        }

        // When the bag holds no sellable item, a placeholder description is shown and all values
        // are zeroed.
        if (!hasDefault)
        {
            des.SetActive(true);
            color.gameObject.SetActive(false);
            icon.gameObject.SetActive(false);
            itemName.text = string.Empty;
            unitPrice.text = "0";
            num.text = "0";
            totalPrice.text = "0";
            tax.text = "0";
        }

    }

    /// <summary>
    /// Each selection resets the panel: unit price to the base price, percentage to 100%, and
    /// quantity to maxNum.
    /// </summary>
    private void InitLeftInfo(DataSelling selling, dataInfo datainfo)
    {
        sellingData = selling;
        priceNum = sellingData.getPrice() / 10;

        percentage.text = "100%";

        itemName.text = datainfo.name;
        AtlasHelper.SetColorTexture(color, datainfo.color);
        AtlasHelper.SetTexture(icon, selling.getType(), selling.getId());

        
        unitPrice.text = selling.getPrice().ToString();
        if (CodeHelper.GetBagNumByIdAndType(selling.getId(), selling.getType())  >= selling.getNum())
        {
            maxNum = selling.getNum(); ;
        }
        else
        {
            maxNum = CodeHelper.GetBagNumByIdAndType(selling.getId(), selling.getType());
        }
        num.text = maxNum.ToString();
        // The total is count × unit price, and tax is total × getSelltax1, truncated. For example,
        // 4 × 120 gives 480, and a factor of 0.1 gives a tax of 48.
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)).ToString();
        tax.text = ((int)(int.Parse(totalPrice.text) * selling.getSelltax1())).ToString();
    }

    private void NumAdd(GameObject o, PointerEventData p)
    {
        if (sellingData == null)
        {
            return;
        }
        // Quantity stops exactly at maxNum.
        if (int.Parse(num.text) == maxNum)
        {
            return;
        }

        num.text = (int.Parse(num.text) + 1).ToString();
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)).ToString();
        tax.text = ((int)(int.Parse(totalPrice.text) * sellingData.getSelltax1())).ToString();
    }

    private void NumMinus(GameObject o, PointerEventData p)
    {
        if (sellingData == null)
        {
            return;
        }
        // Quantity never goes below one.
        if (int.Parse(num.text) == 1)
        {
            return;
        }

        num.text = (int.Parse(num.text) - 1).ToString();
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)).ToString();
        tax.text = ((int)(int.Parse(totalPrice.text) * sellingData.getSelltax1())).ToString();
    }

    private void PriceAdd(GameObject o, PointerEventData p)
    {
        if (sellingData == null)
        {
            return;
        }
        // The ceiling is the base price × getMax, truncated. For example, a base of 100 and a max
        // of 1.5 give 150, which is reached in steps of 10.
        if (int.Parse(unitPrice.text) >= (int)(sellingData.getPrice() * sellingData.getMax()))
        {
            return;
        }

        unitPrice.text = (int.Parse(unitPrice.text) + priceNum).ToString();
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)).ToString();
        tax.text = ((int)(int.Parse(totalPrice.text) * sellingData.getSelltax1())).ToString();
        // Float division keeps the fraction before truncating. For example, 130 / 100 gives 130%.
        percentage.text = (int)((float.Parse(unitPrice.text) / sellingData.getPrice()) * 100) + "%";
    }

    private void PriceMinus(GameObject o, PointerEventData p)
    {
        if (sellingData == null)
        {
            return;
        }
        // The floor is the base price × getMin, truncated.
        if (int.Parse(unitPrice.text) <= (int)(sellingData.getPrice() * sellingData.getMin()))
        {
            return;
        }

        unitPrice.text = (int.Parse(unitPrice.text) - priceNum).ToString();
        totalPrice.text = (int.Parse(num.text) * int.Parse(unitPrice.text)).ToString();
        tax.text = ((int)(int.Parse(totalPrice.text) * sellingData.getSelltax1())).ToString();
        percentage.text = (int)((float.Parse(unitPrice.text) / sellingData.getPrice()) * 100) + "%"; 
    }

    /// <summary>
    /// The request uses the unit price and count shown on screen. The tax must not exceed the
    /// player's current gold before anything is sent.
    /// </summary>
    void OkHandler()
    {
        if (sellingData == null)
        {
            return;
        }

        int taxcount = int.Parse(tax.text);
        if (taxcount >CodeHelper.GetGlod())
        {
            CodeHelper.SimpleTips(115112);
            return;
        }

        CPutInBox data = new CPutInBox();
        data.Kind = 2;
        // boxId comes from InitData and is -1 if InitData was never called.
        data.Boxid = boxId;
        data.Tradeid = sellingData.getId();
        data.Price = int.Parse(unitPrice.text);
        data.Count = int.Parse(num.text);
        NetWorkEventMgr.GetInstance().SendMessage(data, true, true, CType.CPutInBox);
    }

    void CloseHandler(BaseEventData evt)
    {
        // Closing destroys the dialog by name rather than just hiding it.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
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
    
}

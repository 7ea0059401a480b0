/*
 * Sets up one trade card in one of three visual states, held by the child objects "have", "lock"
 * and "no", and wires the card's Button to the follow-up action. Init shows a listed trade from a
 * DiffTrade, and InitRobot shows an entry built only from DataSelling config. InitSale shows one
 * of the player's own slots, which is locked when data is null, empty when Tradeid is 0, and
 * occupied otherwise. Names and icons come from resolving the selling id through DataSelling to a
 * type and id for DataHelper and AtlasHelper. Listeners are only added here, so each setup call on
 * the same card adds another click handler.
 */
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using network.socket;
using PrineLia;
using SyvaTro;
using TMPro;

public class UI_TradeItemCard : MonoBehaviour
{
    /// <summary>
    /// tabId 0 shows the total cost with text 115137 and opens the buy dialog. tabId 1 shows the
    /// unit price with text 115135 and opens the order dialog. Any other tabId leaves the money
    /// text and the click action unset.
    /// </summary>
    public void Init(DiffTrade data, int tabId)
    {
        //这只是一个有货状态
        transform.Find("have").gameObject.SetActive(true);
        transform.Find("lock").gameObject.SetActive(false);
        transform.Find("no").gameObject.SetActive(false);

        // The DataSelling row chosen by Tradeid supplies both the type and the id passed to
        // DataHelper.
        var info = XSingleton<DataHelper>.Singleton.GetData((int)(BRIRINIA.DataSelling.getData(data.Tradeid.Value).getType()), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getId());

        transform.Find("have/name").GetComponent<TextMeshProUGUI>().text = info.name;
        transform.Find("have/numTxt").GetComponent<TextMeshProUGUI>().text = data.Count.Value + "";
        if (tabId == 1)
        {
            transform.Find("have/moneyTxt").GetComponent<TextMeshProUGUI>().text = data.Price.Value + "";
            transform.Find("have/money").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115135);
        }
        if (tabId == 0)
        {
            // The total is count times price, so a Count of 4 at a Price of 25 shows 100.
            transform.Find("have/moneyTxt").GetComponent<TextMeshProUGUI>().text = data.Count.Value * data.Price.Value + "";
            transform.Find("have/money").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115137);
        }

        AtlasHelper.SetTexture(ExtensionUtil.FindComponent<Image>(transform, "have/icon"), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getType(), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getId());
        var button = transform.GetComponent<Button>();
        button.onClick.AddListener(delegate ()
        {          
            if (tabId == 0)
            {
                // Passes the real data and -1 as the id; InitRobot does the reverse, passing null
                // data and a real id.
                XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_BuyGoodsTip", (varObj)=> {
                    ((UI_BuyGoodsTip)varObj).InitData(data, -1);
                }, false);
            }
            else if (tabId == 1)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_OrderTip", (varObj) => {
                    ((UI_OrderTip)varObj).InitData(data, -1);
                }, false);
            }         
        });
    }

    /// <summary>
    /// Card for a listing defined only by a DataSelling id. The count comes from robotnum, and the
    /// prices come from the config price scaled by the min or max factor and cast to int.
    /// </summary>
    public void InitRobot(int id, int tabId)
    {
        //这只是一个有货状态
        transform.Find("have").gameObject.SetActive(true);
        transform.Find("lock").gameObject.SetActive(false);
        transform.Find("no").gameObject.SetActive(false);

        var info = XSingleton<DataHelper>.Singleton.GetData((int)(BRIRINIA.DataSelling.getData(id).getType()), BRIRINIA.DataSelling.getData(id).getId());

        transform.Find("have/name").GetComponent<TextMeshProUGUI>().text = info.name;
        transform.Find("have/numTxt").GetComponent<TextMeshProUGUI>().text = BRIRINIA.DataSelling.getData(id).getRobotnum() + "";
        if (tabId == 1)
        {
            // The cast truncates toward zero, so a product of 8.5 shows 8.
            transform.Find("have/moneyTxt").GetComponent<TextMeshProUGUI>().text = "" + (int)(BRIRINIA.DataSelling.getData(id).getPrice() * BRIRINIA.DataSelling.getData(id).getMin());
            transform.Find("have/money").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115135);
        }
        if (tabId == 0)
        {
            // The per-unit value is truncated before it is multiplied by robotnum. A product of
            // 8.5 with robotnum 3 therefore shows 24, not 25.
            transform.Find("have/moneyTxt").GetComponent<TextMeshProUGUI>().text = "" + (int)(BRIRINIA.DataSelling.getData(id).getPrice() * BRIRINIA.DataSelling.getData(id).getMax()) * BRIRINIA.DataSelling.getData(id).getRobotnum();
            transform.Find("have/money").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115137);
        }
        AtlasHelper.SetTexture(ExtensionUtil.FindComponent<Image>(transform, "have/icon"), BRIRINIA.DataSelling.getData(id).getType(), BRIRINIA.DataSelling.getData(id).getId());
        var button = transform.GetComponent<Button>();
        button.onClick.AddListener(delegate ()
        {
            if (tabId == 0)
            {
                // The dialogs receive null data plus this id, which tells them to read the config
                // entry.
                XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_BuyGoodsTip", (varObj) => {
                    ((UI_BuyGoodsTip)varObj).InitData(null, id);
                }, false);
            }
            else if (tabId == 1)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_OrderTip", (varObj) => {
                    ((UI_OrderTip)varObj).InitData(null, id);
                }, false);
            }
        });
    }

    /// <summary>
    /// type follows UITradeManager.GetTradeData: 2 is the sale table and 3 the ask table. Any other
    /// type makes the locked branch read .Count on null.
    /// </summary>
    public void InitSale(DiffTrade data, int type)
    {
        if (data == null)
        {
            transform.Find("lock").gameObject.SetActive(true);
            transform.Find("no").gameObject.SetActive(false);
            transform.Find("have").gameObject.SetActive(false);

            // Greys the card, its bg and its Image child to mark the slot as locked.
            CodeHelper.SetShader(transform.GetComponent<Image>(), eBtnEffectTpye.Gray);
            CodeHelper.SetShader(transform.Find("bg").GetComponent<Image>(), eBtnEffectTpye.Gray);
            CodeHelper.SetShader(transform.Find("Image").GetComponent<Image>(), eBtnEffectTpye.Gray);
            // The unlock price is value 136 plus value 137 times (slots held minus value 138).
            // With 100, 50 and 4, and 6 slots held, the price is 100 + 50×2 = 200.
            int price = BRIRINIA.DataValue.getData(136).getNum() + BRIRINIA.DataValue.getData(137).getNum() * (XSingleton<UITradeManager>.Singleton.GetTradeData(type).Count - BRIRINIA.DataValue.getData(138).getNum());
            transform.Find("lock/moneyTxt").GetComponent<TextMeshProUGUI>().text = price+"";
            var button = transform.GetComponent<Button>();
            button.onClick.AddListener(delegate ()
            {
                // The price was fixed when the card was set up, so the check and the tip use the
                // shown value, not one recomputed at click time.
                if (CodeHelper.GetDiamond() < price)
                {
                    CodeHelper.InsufficientDiamond("trade/UI_Trade");
                }
                else
                {                 
                    CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(115147),price), null, DoYet);
                    // Runs only when the player confirms the tip. The sale table maps to message
                    // kind 2 and every other type to kind 1.
                    void DoYet()
                    {
                        var message = new CBuyBox();
                        if (type == 2)
                            message.Kind = 2;
                        else
                            message.Kind = 1;
                        // Asks for the box after the current slot count, so holding 6 slots
                        // requests box 7.
                        message.Boxid = XSingleton<UITradeManager>.Singleton.GetTradeData(type).Count + 1;
                        NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CBuyBox);
                    }                  
                }
                
            });

            // The locked card is fully set up here; returning skips the Tradeid checks, which
            // would dereference the null data.
            return;
        }

        // Empty slot: clicking a sale slot opens the sell dialog, and clicking an ask slot opens
        // the issue-order list for this box.
        if (data.Tradeid.Value == 0)
        {
            transform.Find("lock").gameObject.SetActive(false);
            transform.Find("no").gameObject.SetActive(true);
            transform.Find("have").gameObject.SetActive(false);

            var button = transform.GetComponent<Button>();
            button.onClick.AddListener(delegate ()
            {
                if (type == 2)
                {
                    // GetFree runs when the dialog callback fires, so it counts empty slots as
                    // they are at click time.
                    XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_SellGoodsTip", (varObj) => {
                        ((UI_SellGoodsTip)varObj).InitData(data, data.Boxid.Value, XSingleton<UITradeManager>.Singleton.GetFree(type));
                    }, false);
                }
                else if (type == 3)
                {
                    // Does nothing when the UI_Trade instance is absent.
                    if (UI_Trade.Instance())
                        UI_Trade.Instance().InitIssueOrderList(data.Boxid.Value);
                }

            });
        }
        else if (data.Tradeid.Value != 0)
        {
            // Occupied slot: shows the item with its total value, and a click offers to take it
            // out of the box.
            transform.Find("have").gameObject.SetActive(true);
            transform.Find("lock").gameObject.SetActive(false);
            transform.Find("no").gameObject.SetActive(false);

            var info = XSingleton<DataHelper>.Singleton.GetData((int)(BRIRINIA.DataSelling.getData(data.Tradeid.Value).getType()), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getId());

            transform.Find("have/name").GetComponent<TextMeshProUGUI>().text = info.name;
            transform.Find("have/numTxt").GetComponent<TextMeshProUGUI>().text = data.Count.Value + "";
            // Always shows count times price with text 115137, whatever the type.
            transform.Find("have/moneyTxt").GetComponent<TextMeshProUGUI>().text = data.Count.Value * data.Price.Value + "";
            transform.Find("have/money").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115137);
            AtlasHelper.SetTexture(ExtensionUtil.FindComponent<Image>(transform, "have/icon"), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getType(), BRIRINIA.DataSelling.getData(data.Tradeid.Value).getId());
            var button = transform.GetComponent<Button>();
            button.onClick.AddListener(delegate ()
            {
                // The removal request is sent only from DoYet, after the player confirms.
                CodeHelper.Common2Tip(CodeHelper.GetWord(115120), CodeHelper.GetWord(115119), null, DoYet);
                void DoYet()
                {
                    var message = new CPutOutBox();
                    if (type == 2)
                        message.Kind = 2;
                    else
                        message.Kind = 1;
                    // Uses the box id stored in the slot record, not the dictionary key.
                    message.Boxid = data.Boxid.Value;
                    NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CPutOutBox);
                }
                

            });
        }       
    }

}

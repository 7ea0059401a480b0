/*
 * Asks the player to confirm spending diamonds. InitData shows the price and stores the build id,
 * and Enter wires the two buttons. Confirming compares the diamond count with the shown price: if
 * enough, it sends a report for the build; if not, it shows a prompt for whichever window is open.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;
using SyvaTro;

public class UI_BuyTip : BaseDialog
{
    GameObject okBtn;
    GameObject cancelBtn;
    TextMeshProUGUI money;
    int buildID;

    public override void Init()
    {
        base.Init();
        okBtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        cancelBtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");
        money = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/moneyTxt");
    }
    public override void Enter()
    {
        base.Enter();
        okBtn.AddClickEvent(BuyHandler);
        cancelBtn.AddClickEvent(CloseHandler);
    }

    public void InitData(int buildID,int num) 
    {
        // BuyHandler parses this text back as the price, so it must hold plain digits.
        money.text = num.ToString();
        this.buildID = buildID;
    }
    public override void Tick(float deltaTime)
    {

    }
    public override void Disable()
    {
        base.Disable();
        okBtn.RemoveClickEvent(BuyHandler);
        cancelBtn.RemoveClickEvent(CloseHandler);
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
        okBtn.RemoveClickEvent(BuyHandler);
        cancelBtn.RemoveClickEvent(CloseHandler);
    }
    void BuyHandler() 
    { 
        // With 50 diamonds and a price of 50, the report is sent. At 49, the else branch runs.
        if(CodeHelper.GetDiamond() >= int.Parse(money.text)) 
        {
            XSingleton<UIProduceMessage>.Singleton.CAddMakeNumReport(buildID);
        }
        else
        {
            // The two checks are independent, so the prompt is shown once per open window.
            if(UI_Make.Instance())
            {
                CodeHelper.InsufficientDiamond("produce/UI_Make");
            }
            if (UI_Produce.Instance())
            {
                CodeHelper.InsufficientDiamond("produce/UI_Produce");
            }
        }
        // This runs on both branches, so the dialog closes even when there are too few diamonds.
        CloseHandler();
    }
    void CloseHandler() 
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}

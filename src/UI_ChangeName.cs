/*
 * Lets the player set a new nickname, either typed in or built at random from three name-part
 * tables, and sends it as a CEditRoleNick message. Init finds the widgets once. Each Enter wires
 * the three buttons, fills in a random name and shows either the prop hint or the diamond hint,
 * and Disable and OnDestroy unwire the buttons. Confirming checks prop 33362 before the diamond
 * balance, then the name length, then underscores.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Org.Star.Io.Protobuf;
using network.socket;

public class UI_ChangeName : BaseDialog
{

    private GameObject nameOKBtn;
    private GameObject shazi;
    private InputField changeNameInputfield;
    private GameObject cancelBtn;

    private GameObject propPart;
    private GameObject diamondPart;
    private TextMeshProUGUI propCount;
    private TextMeshProUGUI diamondCount;


    public override void Init()
    {
        base.Init();
        ShowInit();
    }

    public override void Enter()
    {
        base.Enter();
        // Shows the value of config 43, which is the same amount sendChangeNameInfo compares the
        // diamond balance against.
        diamondCount.text = BRIRINIA.DataValue.getData(43).getNum() + string.Empty;
        SyvaTro.ExtensionUtil.AddClickEvent(cancelBtn, close);
        SyvaTro.ExtensionUtil.AddClickEvent(nameOKBtn, sendChangeNameInfo);
        SyvaTro.ExtensionUtil.AddClickEvent(shazi, randomName);
        randomName();

        // Holding at least one prop 33362 hides the diamond hint and shows the prop count instead,
        // and sendChangeNameInfo checks the two resources in this same order.
        if(CodeHelper.GetPropNumByID(33362) >= 1)
        {
            diamondPart.SetActive(false);
            propPart.SetActive(true);
            propCount.text = string.Empty + CodeHelper.GetPropNumByID(33362);
        }else
        {
            diamondPart.SetActive(true);
            propPart.SetActive(false);
        }
       
    }

    private void randomName()
    {
        // Random.Range with int arguments excludes its upper bound, so a table limit of 10 picks
        // rows 1 to 9, and each of the three parts comes from its own independently chosen row.
        string first1 = BRIRINIA.DataName.getData(UnityEngine.Random.Range(1, BRIRINIA.DataValue.getData(79).getNum())).getFirst();
        string second1 = BRIRINIA.DataName.getData(UnityEngine.Random.Range(1, BRIRINIA.DataValue.getData(80).getNum())).getSecond();
        string third1 = BRIRINIA.DataName.getData(UnityEngine.Random.Range(1, BRIRINIA.DataValue.getData(81).getNum())).getThird();
        string name = string.Empty;
        // A part stored as "-1" adds nothing to the name, so parts A, "-1" and C give AC.
        if(first1 == "-1")
        {
            first1 = string.Empty;
        }
        if (second1 == "-1")
        {
            second1 = string.Empty;
        }
        if (third1 == "-1")
        {
            third1 = string.Empty;
        }
        name = first1 + second1 + third1;
        changeNameInputfield.text = name;
    }

    void sendChangeNameInfo()
    {
        //判断背包中是否有更换道具，有道具更换优先消耗道具，没有则消耗钻石
        if(CodeHelper.GetPropNumByID(33362) >= 1)
        {
            // Names weighing 2 to 14 units pass, as counted by Utf8Length: one Latin letter weighs
            // 1 and fails, seven CJK characters weigh 14 and pass, and eight weigh 16 and fail.
            if(Utf8Length(changeNameInputfield.text) >= 15 || Utf8Length(changeNameInputfield.text) <= 1)
            {
                CodeHelper.SimpleTips(7108);
                return;
            }

            //发送道具c
            sendC(changeNameInputfield.text);
        }
        else if (CodeHelper.GetDiamond() >= BRIRINIA.DataValue.getData(43).getNum())
        {
            // Uses the same length rule as the prop branch, and the request sent afterwards does
            // not say which resource to spend.
            if (Utf8Length(changeNameInputfield.text) >= 15 || Utf8Length(changeNameInputfield.text) <= 1)
            {
                CodeHelper.SimpleTips(7108);
                return;
            }

            //发送钻石c
            sendC(changeNameInputfield.text);
        }
        else
        {
            //没有任何钻石可扣或者道具
            CodeHelper.SimpleTips(1107);
        }
    }

    void sendC(string eventName)
    {
        // Underscores are refused only here, after the length check has passed; tip 7068 is shown
        // and the dialog stays open.
        if(eventName.Contains("_"))
        {
            CodeHelper.SimpleTips(7068);
            return;
        }
        CEditRoleNick cEditRoleNick = new CEditRoleNick();
        cEditRoleNick.Name = eventName;
        NetWorkEventMgr.GetInstance().SendMessage(cEditRoleNick, true, true, CType.CEditRoleNick);
        close();
    }

    void close()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    public override void Disable()
    {
        RemoveThem();
    }

    public override void OnDestroy()
    {
        RemoveThem();
    }

    void ShowInit()
    {
        changeNameInputfield = InterfaceHelper.GetComponent<InputField>(root, "changeNamePanel/contentBg/InputField");
        nameOKBtn = InterfaceHelper.FindChid(root, "changeNamePanel/yesBtn");
        shazi = InterfaceHelper.FindChid(root, "changeNamePanel/contentBg/shaizi");
        cancelBtn = InterfaceHelper.FindChid(root, "changeNamePanel/cancelBtn");

        propCount = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "changeNamePanel/propHint/Text");
        diamondPart = InterfaceHelper.FindChid(root, "changeNamePanel/diamondHint");
        propPart = InterfaceHelper.FindChid(root, "changeNamePanel/propHint");
        diamondCount = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "changeNamePanel/diamondHint/Text");
    }

    void RemoveThem()
    {
        SyvaTro.ExtensionUtil.RemoveClickEvent(nameOKBtn, sendChangeNameInfo);
        SyvaTro.ExtensionUtil.RemoveClickEvent(shazi, randomName);
        SyvaTro.ExtensionUtil.RemoveClickEvent(cancelBtn, close);
    }

    /// <summary>
    /// Counts each char from 0 to 255 as 1 and every other UTF-16 char as 2, so "ab" gives 2 and
    /// two CJK characters give 4.
    /// </summary>
    int Utf8Length(string s)
    {
        int i = 0;
        foreach (char c in s.ToCharArray())
        {
            if (c >= 0 && c <= 255)
            {
                i++;
            }
            else
            {
                i = i + 2;
            }
        }
        return i;
    }


}

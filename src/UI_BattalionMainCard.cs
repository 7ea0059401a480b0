/*
 * Drives one card in a treatment list: it shows a soldier type's name and icon, a count chosen
 * between 1 and the Hurt record's num, and two resource costs for that count. Init must run first,
 * because it resolves the soldier from BarrackManager, loads the treatment cost list and wires the
 * slider and the minus, plus and treat buttons. The slider and the buttons share the field now.
 * The buttons set Slider.value, which fires setSlider to turn the position back into now, and
 * setData refreshes the texts and calls UI_Battalion's numHandler. The treat button checks the
 * player's resources before sending a CTreatment request.
 */
using System.Collections.Generic;
using BattleSystem;
using Org.Star.Io.Protobuf;
using XLua;
using BRIRINIA;
using network.socket;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SyvaTro;
using TMPro;

public class UI_BattalionMainCard : MonoBehaviour
{
    DataSoldier dataSoldier;

    TextMeshProUGUI soldierName;

    GameObject res3;

    Image icon;

    TextMeshProUGUI res1Txt;

    TextMeshProUGUI res2Txt;

    TextMeshProUGUI numTxt;

    TextMeshProUGUI cureqBtnTxt;

    Image res1Icon;

    Image res2Icon;

    Slider Slider;

    GameObject lessBtn;

    GameObject plusBtn;

    GameObject cureqBtn;

    int max;

    int now;

    int res1Num;

    int res2Num;

    int id;

    List<DataExpend> dataExpend;

    public void Init(BattalionModel.Hurt data)
    {
        id = data.id;
        // Overwrites the incoming record's soldierid with the one stored in the barracks map for
        // this id before looking up the soldier data.
        data.soldierid = (int)BarrackManager.Singleton.SoldierMapSave[id].Soldierid;
        dataSoldier = DataSoldier.getData(data.soldierid);

        soldierName = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "head/Text");
        res3 = InterfaceHelper.FindChid(transform, "cost/res3");
        icon = InterfaceHelper.GetComponent<Image>(transform, "head/Image");
        res1Txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "cost/res1/Text");
        res2Txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "cost/res2/Text");
        res1Icon = InterfaceHelper.GetComponent<Image>(transform, "cost/res1/Image");
        res2Icon = InterfaceHelper.GetComponent<Image>(transform, "cost/res2/Image");
        Slider = InterfaceHelper.GetComponent<Slider>(transform, "scrollbar/Slider");
        numTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "scrollbar/num/Text");
        lessBtn = InterfaceHelper.FindChid(transform, "scrollbar/deduct");
        plusBtn = InterfaceHelper.FindChid(transform, "scrollbar/add");
        cureqBtn = InterfaceHelper.FindChid(transform, "Button");
        cureqBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(cureqBtn.transform, "Text");
        cureqBtnTxt.text = CodeHelper.GetWord(101401);

        Slider.onValueChanged.AddListener(setSlider);

        Slider.value = 1;

        dataExpend = DataHelper.Singleton.GetExpend(dataSoldier.getTreat());

        res3.gameObject.SetActive(false);

        soldierName.text = CodeHelper.GetWord(dataSoldier.getName());
        AtlasHelper.SetTexture(icon, dataSoldier.getIcon());

        max = data.num;
        now = data.num;

        // The cost display reads only entries 0 and 1 of the expend list, so the list must hold at
        // least two entries, while cureHandler checks every entry.
        res1Num = dataExpend[0].getNum();
        res2Num = dataExpend[1].getNum();

        res1Txt.text = string.Empty + res1Num * now;
        res2Txt.text = string.Empty + res2Num * now;
        numTxt.text = now + "/" + max;

        AtlasHelper.SetTexture(res1Icon, DropType.RESOURCE, dataExpend[0].getItem());
        AtlasHelper.SetTexture(res2Icon, DropType.RESOURCE, dataExpend[1].getItem());

        lessBtn.AddClickEvent(lessHandler);
        plusBtn.AddClickEvent(plusHandler);
        cureqBtn.AddClickEvent(cureHandler);

    }

    void cureHandler(BaseEventData evt)
    {
        int num;
        int expendNum;

        // For each cost item, compares the owned amount with the per-unit cost times now; for
        // example, a cost of 20 with now at 5 needs 100. Any shortfall shows a tip and sends
        // nothing.
        for(int i = 0; i < dataExpend.Count; i++)
        {
            num = CodeHelper.GetResNumByID(dataExpend[i].getItem());

            expendNum = dataExpend[i].getNum() * now;

            if(expendNum > num)
            {
                CodeHelper.SimpleTips(101409);
                return;
            }
        }

        var socket = new CTreatment();
            
        socket.Stype = id;// 1, 2, 3 部队种类
        socket.Count = now;// 治疗数量

        NetWorkEventMgr.GetInstance().SendMessage(socket, true, true, CType.CTreatment);

        var tips = string.Format(CodeHelper.GetWord(101408), CodeHelper.GetWord(dataSoldier.getName()), now.ToString());

        CodeHelper.SimpleTips(tips);

    }

    void lessHandler(BaseEventData evt)
    {
        if(now <= 1)
        {
            return;
        }
        // Setting Slider.value fires setSlider, which maps the position back to now and refreshes
        // the texts. For example, with max 5, now goes from 3 to 2, the value becomes (2-1)/4 =
        // 0.25, and setSlider gives 0.25*4+1 = 2.
        now -= 1;
        if(now == 1)
        {
            Slider.value = 0;
        }
        else
        {
            Slider.value = ( now - 1 ) * 1f / ( max - 1 );
        }
    }

    void plusHandler(BaseEventData evt)
    {
        if(now >= max)
        {
            return;
        }
        now += 1;
        if(now == max)
        {
            Slider.value = 1;
        }
        else
        {
            Slider.value = ( now - 1 ) * 1f / ( max - 1 );
        }
    }

    void setSlider(float f)
    {
        // Maps a slider value from 0 to 1 linearly onto a count from 1 to max and rounds half up.
        // With max 5, a value of 0.6 gives 3.4, so now becomes 3, and 0.65 gives 3.6, so now
        // becomes 4. With max 1 the result is 1.
        float fproNum = Slider.value * (max - 1) + 1;
        int iproNum = Mathf.FloorToInt(fproNum);
        if(fproNum - iproNum >= 0.5f)
        {
            now = iproNum + 1;
        }
        else
        {
            now = iproNum;
        }
        // Clamps to the range 1 to max; the upper bound is checked first, so a max below 1 still
        // ends with now at 1.
        if(now >= max)
        {
            now = max;
        }
        if(now <= 1)
        {
            now = 1;
        }
        setData(now);
    }
    
    /// <summary>
    /// The parameter now hides the field; each cost text shows the per-unit cost times this count.
    /// </summary>
    void setData(int now)
    {
        res1Txt.text = string.Empty + res1Num * now;
        res2Txt.text = string.Empty + res2Num * now;
        numTxt.text = now + "/" + max;
        // Lets the parent panel recompute after every count change, but only when
        // UI_Battalion.Instance() returns an object.
        if(UI_Battalion.Instance())
            UI_Battalion.Instance().numHandler();
    }

    public int getNum()
    {
        return now;
    }

    public int getId()
    {
        return id;
    }

    /// <summary>
    /// Returns the list object itself, so changes made by a caller affect this card's cost data.
    /// </summary>
    public List<DataExpend> getDataExpend()
    {
        return dataExpend;
    }
}

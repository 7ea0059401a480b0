/*
 * Drives a navigation bar with two halves: a left panel showing level, strength, a power bar, an
 * experience bar and a portrait, and a right column of seven resource counts. Start looks up every
 * widget by child path, attaches click handlers to the resource entries and the level button,
 * fills all values once through SetNumber, then subscribes to SDiff network messages. Each SDiff
 * only raises IsResetPanel, and the next Update calls SetNumber again and clears the flag, so any
 * number of messages between frames cost one refresh.
 */
using UnityEngine;
using DG.Tweening;
using SyvaTro;
using network.socket;
using network;
using Org.Star.Io.Protobuf;
using UnityEngine.EventSystems;
using UnityEngine.U2D;
using TMPro;
using UnityEngine.UI;


public class MainNavi : MonoBehaviour
{
    TextMeshProUGUI foodTxt;
    TextMeshProUGUI woodTxt;
    TextMeshProUGUI ironTxt;
    TextMeshProUGUI stoneTxt;
    TextMeshProUGUI waterTxt;
    TextMeshProUGUI goldTxt;
    TextMeshProUGUI diamondsTxt;


	/// <summary>
	/// Resource entry objects; their GameObject names are the keys tips switches on.
	/// </summary>
	GameObject foodItem,woodItem,ironItem,stoneItem,waterItem,goldItem,diamondsItem;




    TextMeshProUGUI lv;
    TextMeshProUGUI power;
    TextMeshProUGUI fighting;
    GameObject levelTipsBtn;
    Slider m_slider;
    Slider m_sliderExe;
    GameObject diamonds;
    /// <summary>
    /// Set by the SDiff callback and consumed by Update; true means the displayed values are stale.
    /// </summary>
    bool IsResetPanel = false;


    Image titleImage;


    void Start()
    {


        m_slider=InterfaceHelper.GetComponent<Slider>(this.transform,"left/bg/tili/Slider");
        
        lv=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"left/bg/lvTxt");
        power=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"left/bg/tili/txt");
        fighting=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"left/bg/fighting/txt");

        levelTipsBtn=InterfaceHelper.FindChid(this.transform,"left/bg/fighting/bg");
        m_sliderExe=InterfaceHelper.GetComponent<Slider>(this.transform,"left/bg/fighting/Slider");
        foodItem=this.transform.Find("right/food").gameObject;
		woodItem=this.transform.Find("right/wood").gameObject;
		ironItem=this.transform.Find("right/iron").gameObject;
		stoneItem=this.transform.Find("right/stone").gameObject;
		waterItem=this.transform.Find("right/water").gameObject;
		goldItem=this.transform.Find("right/gold").gameObject;
		diamondsItem=this.transform.Find("right/diamonds").gameObject;
		foodTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/food/txt");
        woodTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/wood/txt");
        ironTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/iron/txt");
        stoneTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/stone/txt");
        waterTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/water/txt");
        goldTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/gold/txt");
        diamondsTxt=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/diamonds/bg/txt");
        // diamonds resolves to the same object as diamondsItem, so that object receives both
        // diamondsHandler and tips.
        diamonds=InterfaceHelper.FindChid(this.transform,"right/diamonds");
		titleImage=InterfaceHelper.GetComponent<Image>(this.transform,"left/bg/head");
        // Each handler is removed before it is added, so a handler that is already attached is not
        // attached a second time.
        diamonds.removeClickEvent(diamondsHandler);
		foodItem.removeClickEvent(tips);
		woodItem.removeClickEvent(tips);
		ironItem.removeClickEvent(tips);
		stoneItem.removeClickEvent(tips);
		waterItem.removeClickEvent(tips);
		goldItem.removeClickEvent(tips);
		diamondsItem.removeClickEvent(tips);
        levelTipsBtn.removeClickEvent(LevelTips);

        diamonds.AddClickEvent(diamondsHandler);
		foodItem.AddClickEvent(tips);
		woodItem.AddClickEvent(tips);
		ironItem.AddClickEvent(tips);
		stoneItem.AddClickEvent(tips);
		waterItem.AddClickEvent(tips);
		goldItem.AddClickEvent(tips);
		diamondsItem.AddClickEvent(tips);
        // SetNumber fills the panel from current data before InitEvt subscribes, so values are
        // shown even if no SDiff arrives.
        SetNumber();
        InitEvt();
        levelTipsBtn.AddClickEvent(LevelTips);
    }

    void OnEnable()
    {
    }

    void SetNumber()
    {
        // Level text is the number followed by a localized word looked up by id.
        lv.text=XSingleton<LoginManager>.Singleton.level.ToString()+CodeHelper.GetWord(50720);
        fighting.text=XSingleton<LoginManager>.Singleton.strength.ToString();
        BRIRINIA.DataLordlevel lordLevelData =  BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level);
        // Without a row for the current level, the power text, power bar and experience bar keep
        // their previous values.
        if (lordLevelData != null)
        {
            power.text = CodeHelper.GetAttrsNumByType(
                AttrType.POWER) + "/" + lordLevelData.getPower();
            // Multiplying by 1f makes the division floating-point: 30 power against a cap of 100
            // gives 0.3 rather than integer 0.
            m_slider.value = CodeHelper.GetAttrsNumByType(
                AttrType.POWER) * 1f / (lordLevelData.getPower()*1f);
        }


        foodTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetFood());
        woodTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetWood());
        ironTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetIron());
        stoneTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetStone());
        waterTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetHolyWater());
        goldTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetGlod());
        diamondsTxt.text=CodeHelper.SetTextNumberPub(CodeHelper.GetDiamond());
        // An icon of -1 skips the portrait lookup and leaves the head image as it was.
        if (XSingleton<LoginManager>.Singleton.icon != -1)
        {
            AtlasHelper.SetTexture(titleImage,BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        }

        if (lordLevelData != null)
        {
            // A max of -1 pins the bar full on a fixed 0..1 range; otherwise the bar spans
            // min..max, so min 200, max 500 and 350 experience place it halfway.
            if (lordLevelData.getMax() == -1)
            {
                m_sliderExe.minValue = 0;
                m_sliderExe.maxValue = 1;
                m_sliderExe.value = 1;
            }
            else
            {
                m_sliderExe.minValue = lordLevelData.getMin();
                m_sliderExe.maxValue = lordLevelData.getMax();
                m_sliderExe.value = CodeHelper.GetAttrsNumByType(AttrType.EXP);
            }
        }
    }

    void InitEvt()
    {
        // ResetNaviInfoList runs for every SDiff message until RemoveEvt unregisters the same
        // delegate.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }

    void RemoveEvt()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }

    void ResetNaviInfoList(ProtoBean getuid)
    {
        // Only flags the refresh; the message content is not read here.
        IsResetPanel = true;
    }

    void Update()
    {
        // Refreshing here batches all SDiff messages received since the previous frame into a
        // single SetNumber call.
        if (IsResetPanel)
        {
            SetNumber();
            IsResetPanel = false;
        }
    }

    public void tips(BaseEventData ev)
    {
        // The cast assumes a pointer event; pointerPress is the clicked entry, and its name
        // matches the child names used in Start.
        PointerEventData pev = (PointerEventData) ev;
        // Each resource name maps to its own id for a RESOURCE bubble anchored at the clicked
        // entry; a name with no case, such as diamonds, shows nothing.
        switch(pev.pointerPress.name)
        {
            case "food":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,101,pev.pointerPress.transform);
                break;
            case "wood":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,102,pev.pointerPress.transform);
                break;
            case "iron":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,104,pev.pointerPress.transform);
                break;
            case "stone":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,103,pev.pointerPress.transform);
                break;
            case "water":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,105,pev.pointerPress.transform);
                break;
            case "gold":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,106,pev.pointerPress.transform);
                break;
        }
    }

    void diamondsHandler(BaseEventData evt)
    {
    }

    void LevelTips(BaseEventData evt)
    {
        // Builds a bubble from two localized words and the item_power sprite of CityAtlas,
        // anchored at the level button.
        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(CodeHelper.GetWord(30053),CodeHelper.GetWord(50107), "CityAtlas", "item_power", levelTipsBtn.transform);
    }



    void OnDestroy()
    {
    }

    void OnDisable()
    {
    }

    void Awake ()
    {

    }

}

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


/// <summary>
/// Top bar shown in the city: level, stamina, experience, power, portrait and seven resource
/// amounts, with tap tooltips.
/// </summary>
public class MainNavi : MonoBehaviour
{
    TextMeshProUGUI txt1;
    TextMeshProUGUI txt2;
    TextMeshProUGUI txt3;
    TextMeshProUGUI txt4;
    TextMeshProUGUI txt5;
    TextMeshProUGUI txt6;
    TextMeshProUGUI txt7;


	GameObject item1,item2,item3,item4,item5,item6,item7;




    TextMeshProUGUI lv;
    TextMeshProUGUI power;
    TextMeshProUGUI fighting;
    GameObject levelTipsBtn;
    Slider m_slider;
    Slider m_sliderExe;
    GameObject diamonds;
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
        item1=this.transform.Find("right/food").gameObject;
		item2=this.transform.Find("right/wood").gameObject;
		item3=this.transform.Find("right/iron").gameObject;
		item4=this.transform.Find("right/stone").gameObject;
		item5=this.transform.Find("right/water").gameObject;
		item6=this.transform.Find("right/gold").gameObject;
		item7=this.transform.Find("right/diamonds").gameObject;
		txt1=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/food/txt");
        txt2=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/wood/txt");
        txt3=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/iron/txt");
        txt4=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/stone/txt");
        txt5=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/water/txt");
        txt6=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/gold/txt");
        txt7=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"right/diamonds/bg/txt");
        diamonds=InterfaceHelper.FindChid(this.transform,"right/diamonds");
		titleImage=InterfaceHelper.GetComponent<Image>(this.transform,"left/bg/head");
        // Each handler is removed before it is added, so running Start again does not stack a
        // second copy of the same click handler.
        diamonds.removeClickEvent(diamondsHandler);
		item1.removeClickEvent(tips);
		item2.removeClickEvent(tips);
		item3.removeClickEvent(tips);
		item4.removeClickEvent(tips);
		item5.removeClickEvent(tips);
		item6.removeClickEvent(tips);
		item7.removeClickEvent(tips);
        levelTipsBtn.removeClickEvent(LevelTips);

        diamonds.AddClickEvent(diamondsHandler);
		item1.AddClickEvent(tips);
		item2.AddClickEvent(tips);
		item3.AddClickEvent(tips);
		item4.AddClickEvent(tips);
		item5.AddClickEvent(tips);
		item6.AddClickEvent(tips);
		item7.AddClickEvent(tips);
        // Fields are filled from the cached login data once here; later changes arrive only
        // through the 102001 push handled in Update.
        SetNumber();
        InitEvt();
        levelTipsBtn.AddClickEvent(LevelTips);
    }

    void OnEnable()
    {
    }

    void SetNumber()
    {
        // The level text is the number with a localized word appended, for example level 12 gives
        // "12" followed by word 50720.
        lv.text=XSingleton<LoginManager>.Singleton.level.ToString()+CodeHelper.GetWord(50720);
        fighting.text=XSingleton<LoginManager>.Singleton.strength.ToString();
        BRIRINIA.DataLordlevel lordLevelData =  BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level);
        // A level with no row in the level table leaves stamina, its slider and the experience bar
        // unchanged.
        if (lordLevelData != null)
        {
            power.text = CodeHelper.GetAttrsNumByType(
                AttrType.POWER) + "/" + lordLevelData.getPower();
            // The slider gets current stamina as a fraction of the level cap, for example 30 of
            // 120 gives 0.25; both sides are floats so the division keeps the fraction.
            m_slider.value = CodeHelper.GetAttrsNumByType(
                AttrType.POWER) * 1f / (lordLevelData.getPower()*1f);
        }


        txt1.text=CodeHelper.SetTextNumberPub(CodeHelper.GetFood());
        txt2.text=CodeHelper.SetTextNumberPub(CodeHelper.GetWood());
        txt3.text=CodeHelper.SetTextNumberPub(CodeHelper.GetIron());
        txt4.text=CodeHelper.SetTextNumberPub(CodeHelper.GetStone());
        txt5.text=CodeHelper.SetTextNumberPub(CodeHelper.GetHolyWater());
        txt6.text=CodeHelper.SetTextNumberPub(CodeHelper.GetGlod());
        txt7.text=CodeHelper.SetTextNumberPub(CodeHelper.GetDiamond());
        // An icon of -1 means no portrait is set, and the image keeps what it already shows.
        if (XSingleton<LoginManager>.Singleton.icon != -1)
        {
            AtlasHelper.SetTexture(titleImage,BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        }

        if (lordLevelData != null)
        {
            // A max of -1 marks the last level; the bar is then pinned full using a 0 to 1 range.
            if (lordLevelData.getMax() == -1)
            {
                m_sliderExe.minValue = 0;
                m_sliderExe.maxValue = 1;
                m_sliderExe.value = 1;
            }
            else
            {
                // Otherwise the bar spans the experience bounds of this level, so the raw
                // experience total is used directly as the value.
                m_sliderExe.minValue = lordLevelData.getMin();
                m_sliderExe.maxValue = lordLevelData.getMax();
                m_sliderExe.value = CodeHelper.GetAttrsNumByType(AttrType.EXP);
            }
        }
    }

    void InitEvt()
    {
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

    /// <summary>
    /// Runs from the network layer, so it only raises a flag; the widgets are redrawn in Update on
    /// the main thread.
    /// </summary>
    void ResetNaviInfoList(ProtoBean getuid)
    {
        IsResetPanel = true;
    }

    /// <summary>
    /// At most one redraw per frame, however many pushes arrived since the previous frame.
    /// </summary>
    void Update()
    {
        if (IsResetPanel)
        {
            SetNumber();
            IsResetPanel = false;
        }
    }

    /// <summary>
    /// The tooltip is picked by the name of the pressed object, so renaming a resource child under
    /// "right" silently stops its tooltip.
    /// </summary>
    public void tips(BaseEventData ev)
    {
        PointerEventData pev = (PointerEventData) ev;
        // Diamonds has no case here and shows no tooltip from this handler.
        switch(pev.pointerPress.name)
        {
            case "food":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,101,pev.pointerPress.transform);
                break;
            case "wood":
                XSingleton<UI_BubbleModel>.Singleton.CreateOneTitleAndTextBox(DropType.RESOURCE,102,pev.pointerPress.transform);
                break;
            // Resource ids are not in screen order: iron uses 104 and stone uses 103.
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

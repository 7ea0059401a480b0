/*
 * Shows one machine type's build cost, skills and stats in a dialog, and sends a create request
 * for that machine. Init binds the child widgets by path, wires the tabs, the build button and the
 * close button, and subscribes to "shopBuyOver". InitMachineID stores the machine's config row and
 * runs InitCreateMachine. That method needs the widgets bound in Init, so Init has to run first.
 * InitCreateMachine fills the four cost slots, sets the button label, loads the 3D model and opens
 * the skill tab. A completed shop purchase runs InitCreateMachine again so the counts are
 * rechecked, and the build button checks the costs and the build queue before it sends
 * CCreateMachine and closes the dialog.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using Gameplay;
using SyvaTro;
using Random = UnityEngine.Random;

public class UI_CreateMachinePanel : BaseDialog  
{
    /// <summary>
    /// Public and given a listener in Init, so it must be assigned before Init runs; clicking it
    /// goes through CloseUI.
    /// </summary>
    public Button UI_Close;
    private TextMeshProUGUI MachineName;
    private TextMeshProUGUI MachineLv;
    private TextMeshProUGUI titleTxt;
    private TextMeshProUGUI needTxt;
    private TextMeshProUGUI btnTxt;
    private TextMeshProUGUI resource1;
    private TextMeshProUGUI resource2;
    private TextMeshProUGUI resource3;
    private TextMeshProUGUI resource4;
    
    private TextMeshProUGUI resourceNum1;
    private TextMeshProUGUI resourceNum2;
    private TextMeshProUGUI resourceNum3;
    private TextMeshProUGUI resourceNum4;

    private TextMeshProUGUI tab1Txt;
    private TextMeshProUGUI tab2Txt;
    private Text skillTxt;
    private Text equipTxt;

    private Image resourceImg1;
    private Image resourceImg2;
    private Image resourceImg3;

    private Image stageImg1;
    private Image stageImg2;
    private Image stageImg3;
    private Image stageImg4;


    private Image propColor;
    private Image propIcon;


    
    private Image tab1Image;
    private Image tab2Image;
    
    private Image skill1;
    private Image skill2;
    private Image skill3;
    private Image skill4;
    private Image skill5;
    private Image skill6;

    private Image skillBg1;
    private Image skillBg2;
    private Image skillBg3;
    private Image skillBg4;
    private Image skillBg5;
    private Image skillBg6;    


    private GameObject skill;
    private GameObject attribute;

    private GameObject tab1;
    private GameObject tab2;

    /// <summary>
    /// Cost icons for slots need1 to need3 only; the fourth slot draws its icon through propColor
    /// and propIcon.
    /// </summary>
    private List<Image> resourceImg = new List<Image>();
    private List<Image> seageImg = new List<Image>();
    /// <summary>
    /// One checkmark per cost slot, in the same index order as the cost list, so stageImg[i]
    /// reports on cost i.
    /// </summary>
    private List<Image> stageImg = new List<Image>();
    private List<Image> skillImg = new List<Image>();
    private List<Image> skillBg = new List<Image>();

    /// <summary>
    /// Level labels, indexed in parallel with skillImg, so entry i labels the skill shown in icon
    /// i.
    /// </summary>
    public TextMeshProUGUI[] SkillLvArray;

    /// <summary>
    /// Count texts for the four cost slots; the fourth sits under need4/color rather than directly
    /// under need4.
    /// </summary>
    private List<TextMeshProUGUI> resourceNum = new List<TextMeshProUGUI>();
    /// <summary>
    /// Nine texts, attr1 to attr9, that InitAttribute fills in a fixed order of stats.
    /// </summary>
    private List<TextMeshProUGUI> attr = new List<TextMeshProUGUI>();

    //属性图标
    private List<Image> attImg = new List<Image>();

    /// <summary>
    /// Each entry receives its 1-based position, the machine id and this dialog whenever the skill
    /// tab is drawn.
    /// </summary>
    public LeftPartItemCtrl[] LeftPartItemCtrlArray;

    private Button BuildBtn;

    //该建筑类型等级
    private int machineid = -1;

    /// <summary>
    /// Config row cached by InitMachineID and read later by the cost check, the skill tab and the
    /// attribute tab.
    /// </summary>
    private DataMachine machineData;

    //机器模型
    private GameObject machineModel;
    /// <summary>
    /// Parent transform for the instantiated model; ShowTargetModel sets the model's scale,
    /// position and rotation relative to it.
    /// </summary>
    public GameObject MachineModelPatent;

    /// <summary>
    /// Hidden at the start of every refresh and shown again only when a prop cost is short.
    /// </summary>
    public Button QuickBuyBtn;


    /// <summary>
    /// 默认构造
    /// </summary>
    public UI_CreateMachinePanel()
    {
    }

    /// <summary>
    /// 赋值数据
    /// </summary>
    /// <param name="Machineid"></param>
    public void InitMachineID(int Machineid)
    {
        // Stored before InitCreateMachine runs, because that method reads machineData and
        // machineid.
        machineData = DataMachine.getData(Machineid);
        machineid = Machineid;
        InitCreateMachine();
    }

    /// <summary>
    /// 初始化界面元素绑定
    /// </summary>
    public override void Init()
    {
        base.Init();
        //技能
        skill = InterfaceHelper.FindChid(root, "bg/skill");
        //属性
        attribute = InterfaceHelper.FindChid(root, "bg/attribute");

        tab1 = InterfaceHelper.FindChid(root, "bg/Common/tab1");
        tab2 = InterfaceHelper.FindChid(root, "bg/Common/tab2");

        titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Common/Title/UI_TitleTxt");
        // Each label takes its text from the word table by numeric id; the trailing comments give
        // the text.
        titleTxt.text = CodeHelper.GetWord(100208); //"机器人信息"

        needTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/bg/Text");
        needTxt.text = CodeHelper.GetWord(100209); //"所需资源"

        btnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/BuildBtn/Text");
        btnTxt.text = CodeHelper.GetWord(100220); //"开始升级"

        tab1Txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Common/tab1/Text");
        tab1Txt.text = CodeHelper.GetWord(100210); //"技能"

        tab2Txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Common/tab2/Text");
        tab2Txt.text = CodeHelper.GetWord(100211); //"属性"

        skillTxt = InterfaceHelper.GetComponent<Text>(root, "bg/skill/Text1"); //技能
        skillTxt.text = CodeHelper.GetWord(100210); //"技能"
        equipTxt = InterfaceHelper.GetComponent<Text>(root, "bg/skill/Text2"); //装备
        equipTxt.text = CodeHelper.GetWord(50004); //"装备"


        tab1Image = InterfaceHelper.GetComponent<Image>(root, "bg/Common/tab1/Image");
        tab2Image = InterfaceHelper.GetComponent<Image>(root, "bg/Common/tab2/Image");

        propColor = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need4/color");
        propIcon = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need4/color/icon");

        MachineName = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Common/MachineName");
        MachineLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Common/Image/MachineLv");

        resource1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need1/needTxt");
        resource2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need2/needTxt");
        resource3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need3/needTxt");
        resource4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need4/needTxt");
        // The first three slots share one label and the fourth gets its own, matching the prop
        // icon pair bound under need4.
        resource1.text = CodeHelper.GetWord(101221); //"资源"
        resource2.text = CodeHelper.GetWord(101221); //"资源"
        resource3.text = CodeHelper.GetWord(101221); //"资源"
        resource4.text = CodeHelper.GetWord(100219); //"整合器"

        resourceImg1 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need1/icon");
        resourceImg2 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need2/icon");
        resourceImg3 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need3/icon");
        resourceImg.Add(resourceImg1);
        resourceImg.Add(resourceImg2);
        resourceImg.Add(resourceImg3);

        resourceNum1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need1/needNumTxt");
        resourceNum2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need2/needNumTxt");
        resourceNum3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need3/needNumTxt");
        resourceNum4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/Right/up/expend/need4/color/needNumTxt");
        resourceNum.Add(resourceNum1);
        resourceNum.Add(resourceNum2);
        resourceNum.Add(resourceNum3);
        resourceNum.Add(resourceNum4);

        stageImg1 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need1/checkmark");
        stageImg2 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need2/checkmark");
        stageImg3 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need3/checkmark");
        stageImg4 = InterfaceHelper.GetComponent<Image>(root, "bg/Right/up/expend/need4/checkmark");
        stageImg.Add(stageImg1);
        stageImg.Add(stageImg2);
        stageImg.Add(stageImg3);
        stageImg.Add(stageImg4);

        skill1 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill1/icon");
        skill2 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill2/icon");
        skill3 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill3/icon");
        skill4 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill4/icon");
        skill5 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill5/icon");
        skill6 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill6/icon");

        skillImg.Add(skill1);
        skillImg.Add(skill2);
        skillImg.Add(skill3);
        skillImg.Add(skill4);
        skillImg.Add(skill5);
        skillImg.Add(skill6);


        skillBg1 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill1");
        skillBg2 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill2");
        skillBg3 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill3");
        skillBg4 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill4");
        skillBg5 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill5");
        skillBg6 = InterfaceHelper.GetComponent<Image>(root, "bg/skill/skill/skill6");

        skillBg.Add(skillBg1);
        skillBg.Add(skillBg2);
        skillBg.Add(skillBg3);
        skillBg.Add(skillBg4);
        skillBg.Add(skillBg5);
        skillBg.Add(skillBg6);

        BuildBtn = InterfaceHelper.GetComponent<Button>(root, "bg/Right/BuildBtn");

        //因为是从 1 开始，所以 i < 10
        for (int i = 1; i < 10; i++)
        {
            // The loop index runs from 1 to 9, so attr and attImg each end with nine entries, and
            // index i in both lists refers to the same row, attr(i+1).
            TextMeshProUGUI  Attr = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/attribute/Image/attribute/attr" + i + "/Text");
            attr.Add(Attr);
            Image imgAttr = InterfaceHelper.GetComponent<Image>(root, "bg/attribute/Image/attribute/attr" + i + "/iconBg");
            attImg.Add(imgAttr);
        }

        // Both tabs share one handler, and tabHandler tells them apart by the pressed GameObject's
        // name.
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        BuildBtn.onClick.AddListener(EvtCreateMachine);
        UI_Close.onClick.AddListener(CloseUI);

        // The shopBuyOver subscription made here is removed in CloseUI, and also in OnDestroy
        // for any other way of destroying this dialog.
        InitEvt();
    }

    /// <summary>
    /// 点击X关闭界面
    /// </summary>
    private void CloseUI()
    {
        // Unsubscribes before the destroy, so a later purchase event does not call shopBuyOver on
        // this dialog.
        RemoveEvt();
        XSingleton<WindowManager>.Singleton.DestroyDialog("machine/UI_CreateMachinePanel");
    }

    /// <summary>
    /// 初始化注入信息
    /// </summary>
    private void InitCreateMachine()
    {
        MachineName.text = CodeHelper.GetWord(DataMachine.getData(machineid).getName());
        // The level shown is the highest level of the MACHINE_HOME building, not a level of the
        // machine itself; InitAttribute uses the same value.
        int level = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel((int)BuildType.MACHINE_HOME);
        MachineLv.text = "Lv." + level.ToString();
        //消耗
        List<DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(machineData.getNeed());
        // Hidden first so that, on a refresh after a purchase, it stays hidden once every prop
        // cost is met.
        QuickBuyBtn.gameObject.SetActive(false);
        // Reads the first four cost entries, pairing cost i with slot need(i+1). A cost whose type
        // is neither RESOURCE nor PROP gets only its number filled in.
        for (int i = 0; i < 4; i++)
        {
            //类型判断
            if (expends[i].getType() == DropType.RESOURCE)//是资源类型
            {
                AtlasHelper.SetTexture(resourceImg[i], expends[i].getType(), expends[i].getItem());
                // Owned count compared with required count picks the checkmark sprite, item_img_25
                // when the cost is met and item_img_26 when it is short.
                if (CodeHelper.GetResNumByID(expends[i].getItem()) >= expends[i].getNum())
                {
                    AtlasHelper.SetTextureByPath(stageImg[i], "CommonAtlas", "item_img_25");
                }
                else
                {
                    AtlasHelper.SetTextureByPath(stageImg[i], "CommonAtlas", "item_img_26");
                }
            }
            else if (expends[i].getType() == DropType.PROP)//是道具类型
            {
                // The frame colour comes from the prop's config colour and the icon from the prop
                // id.
                AtlasHelper.SetColorTexture(propColor, DataProp.getData(expends[i].getItem()).getColor());
                AtlasHelper.SetTexture(propIcon, DropType.PROP, expends[i].getItem());
                // Copied into a local so the click handler keeps this prop id.
                int sitemID = expends[i].getItem();
                // The handler is assigned with = rather than added, so repeated refreshes replace
                // the tooltip handler instead of stacking handlers.
                EventTriggerListener.Get(propIcon.gameObject).onClick = delegate (GameObject a)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, sitemID, propIcon.transform);

                };
                if (CodeHelper.GetPropNumByID(expends[i].getItem()) >= expends[i].getNum())
                {
                    AtlasHelper.SetTextureByPath(stageImg[i], "CommonAtlas", "item_img_25");
                }
                else
                {
                    AtlasHelper.SetTextureByPath(stageImg[i], "CommonAtlas", "item_img_26");
                    QuickBuyBtn.gameObject.SetActive(true);
                    // The item offered for purchase is the machine's getBuy id, not the prop id of
                    // the short cost.
                    int itemID = DataMachine.getData(machineid).getBuy();
                    // Shortfall is required minus owned; for example, needing 5 and owning 2 gives
                    // 3, which is passed to the quick-buy dialog.
                    int disNum = expends[i].getNum() - CodeHelper.GetPropNumByID(expends[i].getItem());
                    // Clears earlier listeners so a click opens only one quick-buy dialog, with
                    // the values from the latest refresh.
                    QuickBuyBtn.onClick.RemoveAllListeners();
                    QuickBuyBtn.onClick.AddListener(() =>
                    {
                        // itemID and disNum are captured when the refresh runs; after a purchase,
                        // shopBuyOver reruns this method and computes them again.
                        XSingleton<WindowManager>.Singleton.OpenDialog("machine/UI_QuickBuy", (BaseWindow varObj) => {
                            UI_QuickBuy UI_QuickBuyCtrl = (UI_QuickBuy)varObj;
                            UI_QuickBuyCtrl.SetShowItemID(itemID, disNum);
                        });
                    });
                }
            }

            //赋值数字
            resourceNum[i].text = string.Empty + expends[i].getNum();
        }

        // Runtime machine records keyed by machine id; a machine with no record always gets word
        // 100220 on the button.
        Dictionary<int, MachineData> machinelist = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;
        if (machinelist.ContainsKey(machineid))
        {
            //有英雄按钮
            if (machinelist[machineid].haveHero == 1)
            {
                // haveHero == 1 switches the button label to word 107705; any other value keeps
                // word 100220.
                btnTxt.text = CodeHelper.GetWord(107705); //"构建英雄"
            }
            else
            {
                btnTxt.text = CodeHelper.GetWord(100220); //"构建机甲"
            }
        }
        else
        {
            btnTxt.text = CodeHelper.GetWord(100220); //"开始升级"
        }

        //显示模型
        ShowTargetModel(machineid);

        // Every refresh, including the one after a purchase, returns the dialog to the skill tab.
        SetTab(0);
    }

    /// <summary>
    /// 显示模型
    /// </summary>
    /// <param name="_machineID"></param>
    private void ShowTargetModel(int _machineID)
    {
        // Removes the previous model first, so switching machines or refreshing does not leave two
        // models under the parent.
        ClearMachineModel();

        DataMachine dataMachine = DataMachine.getData(_machineID);

        string pathName = string.Empty;
        // Avatype 1, 2 and 3 choose the hero, machine and soldier folders. Any other value leaves
        // pathName empty, so the path is just the avatar name plus ".prefab".
        if (dataMachine.getAvatype() == 1)
        {
            pathName = CodeHelper.pHeroPath;
        }
        else if (dataMachine.getAvatype() == 2)
        {
            pathName = CodeHelper.pMachinePath;
        }
        else if (dataMachine.getAvatype() == 3)
        {
            pathName = CodeHelper.pSoldierPath;
        }
        //模型
        string path = pathName + dataMachine.getAvatar() + ".prefab";

        // The callback instantiates the loaded prefab, and machineModel is set only inside it, so
        // ClearMachineModel can remove only a model this callback has finished placing.
        Util.LoadOneResource(path, delegate (LoadFile file)
        {
            GameObject obj = GameObject.Instantiate((GameObject)file._Data);
            obj.transform.parent = MachineModelPatent.transform;
            // The config scale is multiplied by 100 on every axis; for example, an infoscale of
            // 0.5 gives a local scale of 50.
            obj.transform.localScale = new Vector3(dataMachine.getInfoscale() * 100f, dataMachine.getInfoscale() * 100f, dataMachine.getInfoscale() * 100f);
            // Height and yaw come from the config, and the model's local X and Z are always 0.
            obj.transform.localPosition = new Vector3(0, dataMachine.getInfohight(), 0);
            int rotation = dataMachine.getInforotation();
            obj.transform.localEulerAngles = new Vector3(0, rotation, 0);
            // Moves the model and its children onto the "UI" layer so it is drawn with the dialog.
            CodeHelper.ChangeLayer(obj.transform, "UI");

            machineModel = obj;
        },null);
    }

    /// <summary>
    /// 清理模型
    /// </summary>
    private void ClearMachineModel()
    {
        // DestroyImmediate removes the object at once rather than at the end of the frame, and the
        // field is cleared in either case.
        if (machineModel != null)
        {
            GameObject.DestroyImmediate(machineModel);
        }
        machineModel = null;
    }
    /// <summary>
    /// tab页切换
    /// </summary>
    /// <param name="evt"></param>
    private void tabHandler(BaseEventData evt)
    {
        // Treats the event as a pointer event; pointerPress is the tab GameObject that received
        // the click.
        PointerEventData pointerEvent = (PointerEventData)evt;

        // These names must match the tab GameObjects bound in Init; a press on any other name
        // changes nothing.
        if (pointerEvent.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (pointerEvent.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
    }
    /// <summary>
    /// 点击升级
    /// </summary>

    private void EvtCreateMachine()
    {
        //判断资源
        List<DataExpend> expends = XSingleton<DataHelper>.Singleton.GetExpend(machineData.getNeed());
        // Checks the same four cost slots as the display. The first short resource or prop shows
        // tip 50200 and returns before any message is sent.
        for (int i = 0; i < 4; i++)
        {
            //类型判断
            if (expends[i].getType() == DropType.RESOURCE)//是资源类型
            {
                //资源少
                if (CodeHelper.GetResNumByID(expends[i].getItem()) < expends[i].getNum())
                {
                    CodeHelper.SimpleTips(50200);
                    return;
                }
            }
            else if (expends[i].getType() == DropType.PROP)
            {
                if (CodeHelper.GetPropNumByID(expends[i].getItem()) < expends[i].getNum())
                {
                    CodeHelper.SimpleTips(50200);
                    return;
                }
            }
        }

        //判断升级队列
        Gameplay.BuildQueue queue = XSingleton<Gameplay.BuildManager>.Singleton.GetCityQueueToCacheByKey((int)ComType.build);
        // A positive id means the build queue already holds an entry, so tip 100258 is shown and
        // nothing is sent.
        if (queue.id > 0)
        {
            CodeHelper.SimpleTips(100258); //队列已满
            return;
        }

        Dictionary<int, MachineData> machinelist = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;
        // Both branches send a CCreateMachine message with only Machineid set, so the haveHero
        // check does not change what goes to the server.
        if (machinelist.ContainsKey(machineid) && machinelist[machineid].haveHero == 1)
        {
            var builHereproto = new Org.Star.Io.Protobuf.CCreateMachine();
            builHereproto.Machineid = machineid;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(builHereproto);
        }
        else
        {
            var builMacroto = new Org.Star.Io.Protobuf.CCreateMachine();
            builMacroto.Machineid = machineid;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(builMacroto);
        }

        //关闭界面
        CloseUI();
    }
    /// <summary>
    /// 切换标签页
    /// </summary>
    /// <param name="id"></param>
    private void SetTab(int id)
    {
        // Id 0 shows the skill panel and redraws it, id 1 shows the attribute panel and redraws
        // it, and any other id changes nothing.
        if (id == 0)
        {
            skill.SetActive(true);
            attribute.SetActive(false);
            tab1Image.gameObject.SetActive(false);
            tab2Image.gameObject.SetActive(true);
            tab1Txt.text = CodeHelper.GetWord(100210); //"技能"
            // The selected tab's text is near-white (240, 247, 239) and the other tab's text is
            // grey (175, 176, 175); the highlight image is shown on the unselected tab.
            tab1Txt.color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            tab2Txt.text = CodeHelper.GetWord(100211); //"属性"
            tab2Txt.color = new Color(175 / 255f, 176 / 255f, 175 / 255f);
            InitSkill();

        }
        else if (id == 1)
        {
            skill.SetActive(false);
            attribute.SetActive(true);
            tab1Image.gameObject.SetActive(true);
            tab2Image.gameObject.SetActive(false);
            tab1Txt.text = CodeHelper.GetWord(100210); //"技能"
            tab1Txt.color = new Color(175 / 255f, 176 / 255f, 175 / 255f);
            tab2Txt.text = CodeHelper.GetWord(100211); //"属性"
            tab2Txt.color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            InitAttribute();
        }
    }

    /// <summary>
    /// 初始化技能
    /// </summary>
    private void InitSkill()
    {
        // Looks up this machine's runtime record by config id; its machineLv picks the
        // DataMachinechange row that holds each skill's current level.
        var machineList = XSingleton<HeroManager>.Singleton.GetMachineData(machineData.getId());
        //等级
        #region 机器人技能信息

        DataMachinechange data = DataMachinechange.getData(machineList.machineLv);
        // Skill i in the config list is paired by index with skillImg[i], SkillLvArray[i] and
        // data.getSkill()[i].
        List<int> skills = machineData.getSkill();
        for (int i = 0; i < machineData.getSkill().Count; i++)
        {
            #region 获得技能显示图片
            //技能静态信息
            DataHeroskill skillData = DataHeroskill.getData(machineData.getSkill()[i]);
            // The description on this shared info object is overwritten just below, before the
            // click handler captures it.
            dataInfo dataSkillInfo = XSingleton<DataHelper>.Singleton.GetSkillData(skills[i]);
            AtlasHelper.SetTexture(skillImg[i], DataHeroskill.getData(skills[i]).getIcon());
            // A non-zero level shows the icon normally with its level, for example "3", and
            // describes the skill at that level. Zero greys the icon, hides the level and
            // describes the skill at level 1.
            if (data.getSkill()[i] != 0)
            {
                CodeHelper.SetShader(skillImg[i], eBtnEffectTpye.None);
                SkillLvArray[i].text = "" + data.getSkill()[i];
                var level = data.getSkill()[i];
                dataSkillInfo.des = XSingleton<DataHelper>.Singleton.GetSkillDes(skillData, level);
                Transform skillTran = skillImg[i].transform;
                // Assigned with =, so redrawing the tab replaces the previous tooltip handler on
                // the same icon.
                EventTriggerListener.Get(skillImg[i].gameObject).onClick = delegate (GameObject a)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(dataSkillInfo, skillTran);
                };
            }
            else
            {
                CodeHelper.SetShader(skillImg[i], eBtnEffectTpye.Gray);
                SkillLvArray[i].text = string.Empty;
                dataSkillInfo.des = XSingleton<DataHelper>.Singleton.GetSkillDes(skillData, 1);
                Transform skillTran = skillImg[i].transform;
                EventTriggerListener.Get(skillImg[i].gameObject).onClick = delegate (GameObject a)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(dataSkillInfo, skillTran);
                };
            }
            #endregion
        }
        #endregion
        
        // Positions are passed as 1-based, so the first entry gets 1.
        for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
        {
            LeftPartItemCtrlArray[i].SetInfo(i + 1,machineid,this);
        }
    }
    /// <summary>
    /// 初始化属性
    /// </summary>
    private void InitAttribute()
    {
        int level = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel((int)BuildType.MACHINE_HOME);

        // Grown stats are base plus level times growth; for example, attack 100 with growth 5 at
        // level 3 shows 115.
        attr[0].text = string.Empty + (machineData.getAtk() + level * machineData.getAtkgrow());
        attr[1].text = string.Empty + (machineData.getDef() + level * machineData.getDefgrow());
        attr[2].text = string.Empty + (machineData.getHp() + level * machineData.getHpgrow());

        // Strength, mana, agility, crit and miss are shown as config values with no level growth.
        attr[3].text = string.Empty + (machineData.getStr());
        attr[4].text = string.Empty + (machineData.getMana());
        attr[5].text = string.Empty + (machineData.getAgi());
        attr[6].text = string.Empty + (machineData.getCrit());
        attr[7].text = string.Empty + (machineData.getMiss());

        attr[8].text = string.Empty + (machineData.getCarry() + level * machineData.getCarrygrow());

        //添加属性图标显示
        int[] AttrIDList ={ (int)TTP_ID.DATA_HP, (int)TTP_ID.DATA_CARRY, (int)TTP_ID.DATA_ATTACK,
                            (int)TTP_ID.DATA_STR, (int)TTP_ID.DATA_AGI, (int)TTP_ID.DATA_MANA,
                            (int)TTP_ID.DATA_HIT, (int)TTP_ID.DATA_DODGE, (int)TTP_ID.DATA_DEF};
        // Icon i opens the tooltip for AttrIDList[i], so this array's order decides which stat
        // each icon describes.
        for (int i = 0; i < AttrIDList.Length; i++)
        {
            Image ClickIcon = attImg[i];
            // Clears the old handler before binding again, so each redraw leaves exactly one
            // handler per icon.
            EventTriggerListener.Get(ClickIcon.gameObject).onClick = null;
            // Copied into locals so each handler keeps its own stat id and icon.
            int attrID = AttrIDList[i];
            if (attImg.Count > i)
            {
                EventTriggerListener.Get(ClickIcon.gameObject).onClick = delegate (GameObject a)
                {
                    // The tooltip is always opened with a second argument of 1, anchored at the
                    // clicked icon.
                    XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(attrID, 1, ClickIcon.transform);
                };
            }
        }

    }

    /// <summary>
    /// 界面启动时
    /// </summary>
    public override void Enter()
    {
        base.Enter();
    }

    /// <summary>
    /// 界面失效时（界面化）
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// 界面移除时
    /// </summary>
    public override void OnDestroy()
    {
        // Unsubscribes here as well, so the handler is also removed when the dialog is destroyed
        // without going through CloseUI.
        RemoveEvt();
        base.OnDestroy();
    }

    /// <summary>
    /// 界面心跳
    /// </summary>
    public override void Tick(float deltaTime)
    {   
    }

    /// <summary>
    /// 注册事件
    /// </summary>
    private void InitEvt()
    {
        // Subscribed once from Init and removed by RemoveEvt in both CloseUI and OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("shopBuyOver", shopBuyOver);
    }
    private void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("shopBuyOver", shopBuyOver);
    }

    /// <summary>
    /// 商城购买结果
    /// </summary>
    /// <param name="ev"></param>
    private void shopBuyOver(EventData ev)
    {
        // Reruns the whole refresh, which rechecks owned counts, reshows or hides quick buy,
        // reloads the model and resets the tab to skills.
        InitCreateMachine();
    }
}

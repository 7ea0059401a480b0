/*
 * Drives the city-building upgrade panel. Init binds a building, its basic data and its current
 * level row, looks up and caches the panel's child widgets on first use, loads a 3D preview under
 * ModelPatent, and fills in requirements, rewards and diamond cost. The checks in Init set
 * isCanLvUp and diamond, which the button handlers UpLevel and UpLevelNow read later, so Init must
 * run before either button is pressed. While the building is upgrading, UpdateData1 runs once a
 * second to count down the remaining time, move the progress bar and reprice the speed-up. The
 * skip handlers close the panel and jump to the shop, the required building or the build list.
 */
using DG.Tweening;
using SyvaTro;
using Gameplay;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

/// <summary>
/// Every widget path used here is relative to this.transform, so renaming a node in the panel
/// prefab means the matching lookup in Init no longer finds it.
/// </summary>
public class MainCityUpLv : MonoBehaviour
{
    #region Component
    private TextMeshProUGUI needTxt;

    private TextMeshProUGUI queueTxt;

    private TextMeshProUGUI cityLv;

    private TextMeshProUGUI prebuild;

    private TextMeshProUGUI needDiamond;

    private TextMeshProUGUI titlelv;

    private TextMeshProUGUI timeTxt;

    private TextMeshProUGUI uplvBtnTxt;

    private TextMeshProUGUI uplvBtn1Txt;

    private TextMeshProUGUI maxLvTxt;

    private TextMeshProUGUI freeTxt;

    private TextMeshProUGUI rewardTxt1;

    private TextMeshProUGUI rewardTxt2;

    private TextMeshProUGUI rewardTxt3;

    private TextMeshProUGUI cityvalue;

    private TextMeshProUGUI resource1;

    private TextMeshProUGUI resource2;

    private TextMeshProUGUI resource3;

    private TextMeshProUGUI resourceNum1;
    private TextMeshProUGUI resourceNum2;
    private TextMeshProUGUI resourceNum3;
    
    private TextMeshProUGUI txt1;
    private TextMeshProUGUI txt2;
    
    private Image prebuildImg1;

    private Image prebuildImg2;

    private Image prebuildImg3;

    private Image resourceImg1;

    private Image resourceImg2;

    private Image resourceImg3;

    private Image seageImg1;
    
    private Image seageImg2;
    private Image seageImg3;
    private Image diamondImg;
    
    GameObject skip1;
    GameObject skip2;
    

    private GameObject uplvBtn;

    private GameObject uplvBtn1;

    
    private GameObject down;
    private GameObject need;
    private GameObject time;
    private GameObject info;
    private GameObject maxLv;
    
    private Slider progress;
    #endregion

    /// <summary>
    /// Filled once in Init in slot order 1, 2, 3; index i in resource, resourceImg, seageImg,
    /// resourceNum and resSkip always refers to the same requirement row.
    /// </summary>
    private List<TextMeshProUGUI> resource = new List<TextMeshProUGUI>();

    /// <summary>
    /// Holds the child named skip under each resource text; all three call skip.
    /// </summary>
    private List<GameObject> resSkip = new List<GameObject>();

    private List<Image> resourceImg = new List<Image>();
    
    private List<Image> seageImg = new List<Image>();
    
    private List<TextMeshProUGUI> resourceNum = new List<TextMeshProUGUI>();

    /// <summary>
    /// Set on every Init call; buildLevel is the row for the current level, and its time, prebuild
    /// and need values drive both the checks and the countdown.
    /// </summary>
    private Build build;

    private DataBuildbasic buildBasic;

    private DataCitylevel buildLevel;

    /// <summary>
    /// Queue entry for this building, fetched only when Init sees it upgrading; UpdateData1
    /// compares its finishtime with the server time.
    /// </summary>
    private BuildQueue buildQueue;

    /// <summary>
    /// Config row loaded once in Init; its number is the diamond rate per 1000 seconds beyond the
    /// first 180, used in both cost formulas.
    /// </summary>
    private DataValue factor;

    /// <summary>
    /// Cost last computed by Init or UpdateData1; UpLevelNow compares it with the player's diamonds
    /// and sends it in the request.
    /// </summary>
    private int diamond;

    /// <summary>
    /// Seconds left on the running upgrade, refreshed by UpdateData1; UpLevelNow sends 0 diamonds
    /// when it is 180 or less.
    /// </summary>
    private int haveTime;

    /// <summary>
    /// Reset to true at the start of each Init and cleared by any unmet lord-level,
    /// prerequisite-building or resource condition; the free queue count is not part of it.
    /// </summary>
    private bool isCanLvUp = true;

	/// <summary>
	/// Owning window; handed to the preview's EffectOrder and the upgrade effect, and its name is
	/// used by the skip handlers to destroy it.
	/// </summary>
	BaseWindow Window;

	/// <summary>
	/// 显示建筑物的3D节点
	/// </summary>
	public GameObject ModelPatent;

	/// <summary>
	/// Current 3D preview instance; Init destroys the previous one before loading the next, so
	/// switching buildings leaves one preview under ModelPatent.
	/// </summary>
	GameObject tmpClone;
	
	/// <summary>
	/// Shows the full upgrade time while idle; hidden at max level and during an upgrade.
	/// </summary>
	GameObject ImageTime;
	TextMeshProUGUI TextTime;

	private List<string> tips = new List<string>();

	private void Start()
    {
	}

    private void OnDisable()
    {
	}

    private void Update()
    {
    }

    /// <param name="b">建筑</param>
    /// <param name="buildbasic">建筑数据</param>
    /// <param name="buildlevel">等级数据</param>
    public void Init(Build b, DataBuildbasic buildbasic, DataCitylevel buildlevel, BaseWindow parentWindow = null, float y = 500)
    {
        Window = parentWindow;
        build = b;
        buildBasic = buildbasic;
        buildLevel = buildlevel;
        isCanLvUp = true;

        // Runs only on the first Init, with needTxt as the marker; the lists are appended here, so
        // repeat calls do not grow them past three entries.
        if (needTxt == null)
        {
            this.needTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/Text");
            uplvBtn = InterfaceHelper.FindChid(this.transform, "bg/right/uplevel");
            uplvBtn1 = InterfaceHelper.FindChid(this.transform, "bg/right/speed");
            info = InterfaceHelper.FindChid(this.transform, "bg/right/down/info");
            uplvBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/uplevel/Text");
            uplvBtn1Txt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/speed/Text");
            down = InterfaceHelper.FindChid(this.transform, "bg/right/down");
            need = InterfaceHelper.FindChid(this.transform, "bg/left/need");
            time = InterfaceHelper.FindChid(this.transform, "bg/left/upTime");
            maxLv = InterfaceHelper.FindChid(this.transform, "bg/left/maxLv");
            queueTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/prebuild/1");
            cityLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/prebuild/2");
            prebuild = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/prebuild/3");
            prebuildImg1 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/prebuild/1/Image");
            prebuildImg2 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/prebuild/2/Image");
            prebuildImg3 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/prebuild/3/Image");
            skip1 = InterfaceHelper.FindChid(this.transform,"bg/left/need/prebuild/2/skip");
            skip2 = InterfaceHelper.FindChid(this.transform,"bg/left/need/prebuild/3/skip");
            // Only skip2, the prerequisite-building row, gets a handler; it routes to SkipToBuild.
            skip2.AddClickEvent(SkipToBuild);
            resource1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/1");
            resource2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/2");
            resource3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/3");
            this.resource.Add(resource1);
            this.resource.Add(resource2);
            this.resource.Add(resource3);
            resourceImg1 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/1/icon");
            resourceImg2 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/2/icon");
            resourceImg3 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/3/icon");
            resourceImg.Add(resourceImg1);
            resourceImg.Add(resourceImg2);
            resourceImg.Add(resourceImg3);
            resourceNum1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/1/num");
            resourceNum2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/2/num");
            resourceNum3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/need/resource/3/num");
            resourceNum.Add(resourceNum1);
            resourceNum.Add(resourceNum2);
            resourceNum.Add(resourceNum3);
            seageImg1 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/1/Image");
            seageImg2 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/2/Image");
            seageImg3 = InterfaceHelper.GetComponent<Image>(this.transform, "bg/left/need/resource/3/Image");
            seageImg.Add(seageImg1);
            seageImg.Add(seageImg2);
            seageImg.Add(seageImg3);

            // Each resource text has its own skip child, so resSkip lines up with resource by
            // index.
            for (int i = 0; i < this.resource.Count; i++)
            {
                var resobtn = InterfaceHelper.FindChid(this.resource[i].transform, "skip");
                resSkip.Add(resobtn);
            }
            needDiamond = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/Text");
            freeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/TextFree");
            freeTxt.text = CodeHelper.GetWord(70005);

            txt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/up/bg/Text");
            txt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/down/bg/Text");
            rewardTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/down/info/1/Text");
            rewardTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/down/info/2/Text");
            rewardTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/down/info/3/Text");
            // The speed button runs UpLevel, the queued upgrade or the speed-up dialog; the
            // uplevel button runs UpLevelNow, which pays diamonds.
            uplvBtn1.AddClickEvent(UpLevel);
            uplvBtn.AddClickEvent(UpLevelNow);
            resSkip[0].AddClickEvent(skip);
            resSkip[1].AddClickEvent(skip);
            resSkip[2].AddClickEvent(skip);
            
            diamondImg = InterfaceHelper.GetComponent<Image>(this.transform, "bg/right/Image");
            titlelv = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "titlebg/Text");
            timeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/upTime/haveTime");
            maxLvTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/left/maxLv/Text");
            cityvalue = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "addValue/Text");
            progress = InterfaceHelper.GetComponent<Slider>(this.transform, "bg/left/upTime/progress");
            // The bar starts at 0 only on first setup; later Init calls leave the last value until
            // UpdateData1 sets it.
            progress.value = 0;
            factor = DataValue.getData(09);
			ImageTime = InterfaceHelper.FindChid(this.transform, "bg/right/ImageTime");
			TextTime =  InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/right/TextTime");
        }

		// Shows the full duration of the current level's upgrade, formatted as hours.
		TextTime.text = CodeHelper.ConvertTimeToHours(buildlevel.getTime());
		
		// DestroyImmediate removes the old preview at once so it is gone before the new load
		// attaches its clone; after this the null check below always passes.
		if (this.tmpClone != null)
		{
			DestroyImmediate(this.tmpClone);
			this.tmpClone = null;
		}

		if (this.tmpClone == null)
		{
			// Everything inside runs when the prefab arrives, possibly after Init returns, and
			// reads build and buildBasic at that moment, so a later Init call changes what it
			// sees.
			Util.LoadOneResource(CodeHelper.pCitybuildPath + buildBasic.getAvatar() + ".prefab", (LoadFile file) =>
			{
				this.tmpClone = Instantiate((GameObject)file._Data);
				this.tmpClone.transform.parent = this.ModelPatent.transform;
				this.tmpClone.transform.localScale = new Vector3(100.0f, 100.0f, 100.0f);
				this.tmpClone.transform.localPosition = Vector3.zero;
				this.tmpClone.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				this.tmpClone.transform.name = buildBasic.getAvatar();
				string city = string.Empty;
				// The ground prefab name comes from the level-row column picked by godtype: 1 uses
				// getAres, 2 getApollo, 3 getAthena; any other value leaves city empty and the
				// path becomes the folder plus .prefab.
				int ty = LoginManager.Singleton.godtype;
				DataCitylevel dc = DataCitylevel.getData(build.level);
				if (ty == 2)
				{
					city = dc.getApollo();
				}
				else if (ty == 1)
				{
					city = dc.getAres();
				}
				else if (ty == 3)
				{
					city = dc.getAthena();
				}
				// A child named model is destroyed and replaced by the god-specific ground, loaded
				// in a second callback and attached as a child named models; without that child
				// the building keeps its default look.
				if (this.tmpClone.transform.Find("model") != null)
				{
					DestroyImmediate(this.tmpClone.transform.Find("model").gameObject);
					Util.LoadOneResource(CodeHelper.pCityGroundPath + city + ".prefab",
						(LoadFile _file) =>
						{
							GameObject ground = Instantiate((GameObject) _file._Data);
							ground.transform.parent = this.tmpClone.transform;
							ground.transform.localScale = new Vector3(3.0f, 3.0f, 3.0f);
							ground.transform.localPosition = Vector3.zero;
							ground.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
							ground.transform.name = "models";
							CodeHelper.ChangeLayer(ground.transform, "UI");
						});
				}

				// Moves the clone hierarchy to the UI layer; the ground arrives in its own later
				// callback and changes its layer separately.
				CodeHelper.ChangeLayer(this.tmpClone.transform, "UI");
				if ((bool)this.tmpClone.GetComponent<EffectOrder>() && parentWindow != null)
				{
					this.tmpClone.GetComponent<EffectOrder>().window = parentWindow;
				}

				// The preview is display-only: PlacementObject is disabled and the Prompt, Arrow
				// and zhuchengdizuo children are hidden.
				var page = InterfaceHelper.GetComponent<PlacementObject>(this.tmpClone.transform);
				page.enabled = false;
				InterfaceHelper.FindChid(this.tmpClone.transform,"Prompt").SetActive(false);
				InterfaceHelper.FindChid(this.tmpClone.transform,"Arrow").SetActive(false);
				InterfaceHelper.FindChid(this.tmpClone.transform,"zhuchengdizuo").SetActive(false);
			});
		}

		// y comes from the caller, default 500, and sets the vertical anchored position of the
		// down block holding the rewards.
		down.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, y);

        this.titlelv.text = CodeHelper.GetWord(buildbasic.getName()) + " Lv." + build.level;
        txt1.text = CodeHelper.GetWord(96009);
        txt2.text = CodeHelper.GetWord(96010);
        // The label is the word looked up from the resource row's type, then + and the level row's
        // num.
        cityvalue.text = CodeHelper.GetWord(DataResource.getData(buildlevel.getCityvalue()).getType()) + "+"+ buildlevel.getNum();
        // A lord level of -1 marks the top level row: upgrade widgets are hidden, the max-level
        // text shown and any running countdown stopped. Returning here also skips reading the row
        // for build.level + 1 below.
        if (buildlevel.getLordlevel() == -1)
        {
            info.SetActive(false);
            need.SetActive(false);
            time.SetActive(false);
            uplvBtn1.SetActive(false);
            uplvBtn.SetActive(false);
            diamondImg.gameObject.SetActive(false);
            needDiamond.gameObject.SetActive(false);
            freeTxt.gameObject.SetActive(false);
            maxLv.SetActive(true);
            this.maxLvTxt.text = CodeHelper.GetWord(96022);
            CancelInvoke("UpdateData1");
            TextTime.gameObject.SetActive(false);
			ImageTime.SetActive(false);
            return;
        }
        diamondImg.gameObject.SetActive(true);
        needDiamond.gameObject.SetActive(true);
        freeTxt.gameObject.SetActive(false);
        uplvBtn1.SetActive(true);
        uplvBtn.SetActive(true);
        maxLv.SetActive(false);
        info.SetActive(true);
        TextTime.gameObject.SetActive(true);
		ImageTime.SetActive(true);
        rewardTxt1.text = string.Format(CodeHelper.GetWord(96014), b.level + 1);
        
        // Rewards come from the next level row, while requirements and cost come from the current
        // row buildlevel.
        DataCitylevel nextbuildLevel = DataCitylevel.getData(build.level + 1);
        this.rewardTxt2.text = string.Format(CodeHelper.GetWord(96015), nextbuildLevel.getLordexp());
        this.rewardTxt3.text = string.Format(CodeHelper.GetWord(96016), nextbuildLevel.getAddpower());
        // The queue line shows used over opened queues: with 2 opened and 0 idle it reads 2/2 in
        // the not-reached style; with 1 idle, 1/2 in the reached style. A full queue does not
        // clear isCanLvUp; UpLevel checks the idle count itself.
        if (BuildManager.Singleton.GetOpenQueueByIdleNum() == 0)
        {
            AtlasHelper.SetTexture(prebuildImg1, "item_img_26");
            CodeHelper.SetTextColor(queueTxt,
                CodeHelper.GetWord(96017) + (BuildManager.Singleton.GetOpenQueueNum() - BuildManager.Singleton.GetOpenQueueByIdleNum()) + "/" + BuildManager.Singleton.GetOpenQueueNum(), Enum_LabelType.not_reached);
        }
        else
        {
            AtlasHelper.SetTexture(prebuildImg1, "item_img_25");
            CodeHelper.SetTextColor(queueTxt,
                CodeHelper.GetWord(96017) + (BuildManager.Singleton.GetOpenQueueNum() - BuildManager.Singleton.GetOpenQueueByIdleNum()) + "/" + BuildManager.Singleton.GetOpenQueueNum(), Enum_LabelType.reach);
        }

        // The player's lord level must be at least the row's lord level; skip1 stays hidden either
        // way.
        if (buildlevel.getLordlevel() <= LoginManager.Singleton.level)
        {
            CodeHelper.SetTextColor(this.cityLv, string.Format(CodeHelper.GetWord(100101), buildlevel.getLordlevel()), Enum_LabelType.reach);
            AtlasHelper.SetTexture(prebuildImg2, "item_img_25");
            skip1.SetActive(false);
        }
        else
        {
            CodeHelper.SetTextColor(this.cityLv, string.Format(CodeHelper.GetWord(100101), buildlevel.getLordlevel()), Enum_LabelType.not_reached);
            AtlasHelper.SetTexture(prebuildImg2, "item_img_26");
            skip1.SetActive(false);
            isCanLvUp = false;
        }

        // -1 means no prerequisite building; otherwise the highest level of that building type
        // must reach getPrelevel1, and when it falls short skip2 is shown to jump to it.
        if (buildlevel.getPrebuild1() != -1)
        {
            prebuild.gameObject.SetActive(true);
            DataBuildbasic preBuildbasic = DataBuildbasic.getData(buildlevel.getPrebuild1());
            if (BuildManager.Singleton.GetBuildMaxLevel(buildlevel.getPrebuild1()) >=
                buildlevel.getPrelevel1())
            {

                CodeHelper.SetTextColor(prebuild, CodeHelper.GetWord(preBuildbasic.getName()) + "：" +
                                                  buildlevel.getPrelevel1() + CodeHelper.GetWord(96004), Enum_LabelType.reach);
                AtlasHelper.SetTexture(prebuildImg3, "item_img_25");
                skip2.SetActive(false);
            }
            else
            {
                CodeHelper.SetTextColor(prebuild, CodeHelper.GetWord(preBuildbasic.getName()) + "：" +
                                                  buildlevel.getPrelevel1() + CodeHelper.GetWord(96004), Enum_LabelType.not_reached);
                AtlasHelper.SetTexture(prebuildImg3, "item_img_26");
                skip2.SetActive(true);
                isCanLvUp = false;
            }
        }
        else
        {
            prebuild.gameObject.SetActive(false);
        }

        // Only the first three cost entries are shown and checked; slots without an entry are
        // hidden. Each compares the held amount of its item with the required number, so one short
        // item blocks the upgrade.
        List<DataExpend> resource = DataHelper.Singleton.GetExpend(buildlevel.getNeed());

        for (int i = 0; i < 3; i++)
        {
            if (i >= resource.Count)
            {
                this.resource[i].gameObject.SetActive(false);
            }
            else
            {
                this.resource[i].gameObject.SetActive(true);

                AtlasHelper.SetTexture(resourceImg[i], resource[i].getType(), resource[i].getItem());
                if (CodeHelper.GetResNumByID(resource[i].getItem()) >= resource[i].getNum())
                {
                    AtlasHelper.SetTexture(seageImg[i], "item_img_25");
                    CodeHelper.SetTextColor(this.resource[i], CodeHelper.GetWord(96001), Enum_LabelType.reach);
                    CodeHelper.SetTextColor(resourceNum[i],"："+ CodeHelper.SetTextNumberPub(resource[i].getNum()), Enum_LabelType.reach);
                    resSkip[i].SetActive(false);
                }
                else
                {
                    AtlasHelper.SetTexture(seageImg[i], "item_img_26");
                    CodeHelper.SetTextColor(this.resource[i], CodeHelper.GetWord(96001), Enum_LabelType.not_reached);
                    CodeHelper.SetTextColor(resourceNum[i],"："+ CodeHelper.SetTextNumberPub(resource[i].getNum()), Enum_LabelType.not_reached);
                    resSkip[i].SetActive(true);
                    isCanLvUp = false;
                }
            }
        }

        // Upgrades no longer than the DataValue 8 threshold show the free text and cost 0.
        // Otherwise cost is (time - 180) * rate / 1000, at least 1: time 3780 and rate 500 give
        // (3600 * 500) / 1000 = 1800 diamonds.
        if (buildlevel.getTime() <= DataValue.getData(8).getNum())
        {
            diamondImg.gameObject.SetActive(false);
            needDiamond.gameObject.SetActive(false);
            freeTxt.gameObject.SetActive(true);
            diamond = 0;
        }
        else
        {
            diamondImg.gameObject.SetActive(true);
            needDiamond.gameObject.SetActive(true);
            freeTxt.gameObject.SetActive(false);
            diamond = (int)Math.Max(1, Convert.ToDouble((buildlevel.getTime() - 180) * factor.getNum() * 1f / 1000f));
            this.needDiamond.text = string.Empty + diamond;
        }

        // When the building is already upgrading, the requirement block gives way to the
        // countdown, the buttons are relabelled for speeding up and UpdateData1 starts;
        // CancelInvoke first keeps repeated Init calls from stacking a second one-second timer.
        if (build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
        {
            buildQueue = BuildManager.Singleton.GetCityQueueToCacheByID(build.id);
            need.SetActive(false);
            time.SetActive(true);
            CancelInvoke("UpdateData1");
            InvokeRepeating("UpdateData1", 0f, 1f);
            this.uplvBtnTxt.text = CodeHelper.GetWord(96019);
            this.uplvBtn1Txt.text = CodeHelper.GetWord(96018);
            this.needTxt.text = CodeHelper.GetWord(100001);
            TextTime.gameObject.SetActive(false);
	        ImageTime.SetActive(false);
        }
        else
        {
            // Stops any timer left from an earlier building so it cannot overwrite this building's
            // labels.
            CancelInvoke("UpdateData1");
            need.SetActive(true);
            time.SetActive(false);
            this.uplvBtnTxt.text = CodeHelper.GetWord(96007);
            this.uplvBtn1Txt.text = CodeHelper.GetWord(96008);
            this.needTxt.text = CodeHelper.GetWord(96002);
            TextTime.gameObject.SetActive(true);
	        ImageTime.SetActive(true);
        }
    }

    /// <summary>
    /// Called every second while upgrading. Remaining seconds come from the queue's finishtime
    /// minus server time; with no queue or time run out it fills the bar, stops itself and restores
    /// the idle labels, without changing the building's state.
    /// </summary>
    private void UpdateData1()
    {
        if (buildQueue == null)
        {
            haveTime = 0;
        }

        if (buildQueue != null)
        {
            haveTime = buildQueue.finishtime - LoginManager.Singleton.serverTime;
        }

        if (haveTime <= 0 || buildQueue == null)
        {
            haveTime = 0;
            timeTxt.text = CodeHelper.ConvertTimeToHours(haveTime);
            CancelInvoke("UpdateData1");
            progress.value = 1;
            need.SetActive(true);
            time.SetActive(false);
            this.uplvBtnTxt.text = CodeHelper.GetWord(96007);
            this.uplvBtn1Txt.text = CodeHelper.GetWord(96008);
            TextTime.gameObject.SetActive(true);
	        ImageTime.SetActive(true);
            return;
        }
        timeTxt.text = CodeHelper.ConvertTimeToHours(haveTime);
        // Progress is elapsed over total time from the current level row: total 600 with 150 left
        // gives (600 - 150) / 600 = 0.75, capped at 1 once server time passes the finish time.
        float f = (float)(buildLevel.getTime() - (buildQueue.finishtime - LoginManager.Singleton.serverTime)) / (float)buildLevel.getTime();
        if (f >= 1)
        {
            f = 1;
        }

        progress.value = f;
        // During an upgrade, the last 180 seconds cost nothing. The button shows the free text,
        // the cost is zeroed for UpLevelNow's diamond check, and it sends 0 diamonds.
        if (haveTime <= 180)
        {
            needDiamond.gameObject.SetActive(false);
            this.uplvBtnTxt.text = CodeHelper.GetWord(70005);
            freeTxt.gameObject.SetActive(false);
            diamond = 0;
        }
        else
        {
            // Uses the remaining time instead of the full duration: 1180 seconds left at rate 500
            // gives (1000 * 500) / 1000 = 500 diamonds, never below 1 here.
            diamond = (int)Math.Max(1, Convert.ToDouble((haveTime - 180) * factor.getNum()*1f/1000f));
            needDiamond.text = diamond.ToString();
            needDiamond.gameObject.SetActive(true);
            freeTxt.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Plays the ui_city05 effect at the preview node on the UI layer; nothing happens when
    /// ModelPatent is unset or destroyed, which Unity's object truth test covers.
    /// </summary>
    public void ReceiveBuildUpLv()
    {
	    if (this.ModelPatent)
	    {
		    XSingleton<ArtsEffectManager>.Singleton.PlayUI(
			    CodeHelper.pCityEffectPath + "ui_city05",
			    this.ModelPatent.transform,
			    Vector3.zero,
			    Vector3.zero,
			    true,
			    this.Window,
			    100,
			    0,
			    "UI");
	    }
    }

    /// <summary>
    /// Shared by the three resource skip buttons; it opens the resource shop whichever slot was
    /// tapped.
    /// </summary>
    void skip()
    {
        TaskForwardManager.Singleton.GotoTypeResShop();
    }

    /// <summary>
    /// While upgrading, opens the speed-up dialog with the queue and level. Otherwise it needs the
    /// job check, every isCanLvUp condition and a free queue, then requests an upgrade with Diamond
    /// set to -1 and publishes CloseWindow.
    /// </summary>
    public void UpLevel()
    {
        if (build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
        {
            WindowManager.Singleton.OpenDialog("city/UI_SpeedUpBuild",
                (varObj) =>
                {
                    ((UI_SpeedUpBuild) varObj).SetData(buildQueue, build.level);
                });
        }
        else
        {
            if (!UIProduceManager.IsFitjob(buildBasic))
            {
                CodeHelper.SimpleTips((int) Enum_Message.CityBuildJudge);
                return;
            }

            if (!isCanLvUp || BuildManager.Singleton.GetOpenQueueByIdleNum() == 0)
            {
                CodeHelper.SimpleTips((int) Enum_Message.CityConditionLeast);
                return;
            }

            Org.Star.Io.Protobuf.CUpgradeBuild msg = new Org.Star.Io.Protobuf.CUpgradeBuild();
            msg.Buildid = build.id;
            msg.Diamond = -1;
            NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CUpgradeBuild);
            XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow",string.Empty));
        }
    }

    /// <summary>
    /// One-second lock against repeated taps on UpLevelNow; set before any check, so even a
    /// rejected tap blocks the next second.
    /// </summary>
    private bool isClickCD;
    void ResetCD()
    {
        isClickCD = false;
        CancelInvoke("ResetCD");
    }

    /// <summary>
    /// While upgrading, sends a speed-up paying diamond, or 0 in the last 180 seconds; otherwise
    /// checks the job, isCanLvUp and the diamond balance and sends an upgrade paying diamond,
    /// without UpLevel's idle-queue check or CloseWindow.
    /// </summary>
    public void UpLevelNow()
    {
        if (isClickCD == true) { return; }
        isClickCD = true;
        Invoke("ResetCD", 1f);

        if (build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
        {
            if (CodeHelper.GetDiamond() < diamond)
            {
                CodeHelper.SimpleTips((int) Enum_Message.DiamondNotEnough);
            }
            else
            {
                Org.Star.Io.Protobuf.CSpeedUp msg = new Org.Star.Io.Protobuf.CSpeedUp();
                msg.Buildid = build.id;
                // haveTime and diamond both hold the values from the latest UpdateData1 tick.
                if (haveTime <= 180)
                {
                    msg.Diamond = 0;
                }
                else
                {
                    msg.Diamond = diamond;
                }

                NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CSpeedUp);
                XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow",string.Empty));
            }
        }
        else
        {
            if (!UIProduceManager.IsFitjob(buildBasic))
            {
                CodeHelper.SimpleTips((int) Enum_Message.CityBuildJudge);
                return;
            }

            if (!isCanLvUp)
            {
                CodeHelper.SimpleTips((int) Enum_Message.CityConditionLeast);
                return;
            }

            if (CodeHelper.GetDiamond() < diamond)
            {
                CodeHelper.SimpleTips((int) Enum_Message.DiamondNotEnough);
                return;
            }
            
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.BuildLvUp);

            Org.Star.Io.Protobuf.CUpgradeBuild msg = new Org.Star.Io.Protobuf.CUpgradeBuild();
            msg.Buildid = build.id;
            msg.Diamond = diamond;
            NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CUpgradeBuild);
        }
    }
    /// <summary>
    /// Stops the countdown so no tick touches this panel's widgets after it is destroyed.
    /// </summary>
    void OnDestroy()
    {
        CancelInvoke("UpdateData1");
    }
    
    /// <summary>
    /// 回城
    /// </summary>
    void SkipToMainCity()
    {
        // Reopens the city view, destroys this panel's window and closes others, then points the
        // camera at model 1001 and, once there, asks for the centre-building tab.
        CodeHelper.OpenOrCloseCity(true);
        WindowManager.Singleton.DestroyWindowByName(Window.name);
        XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow",1));
        BuildManager.Singleton.PlacementController.CameraLookAtModel(1001, true, () =>
        {
            EventManager.Singleton.Publish(new EventData("OpenWindowGotoTab", TaskForwardManager.OpenWinGotoTabType.ShowCentreBuild));
        });
    }
    
    /// <summary>
    /// 回到该建筑
    /// </summary>
    void SkipToBuild()
    {
        CodeHelper.OpenOrCloseCity(true);
        WindowManager.Singleton.DestroyWindowByName(Window.name);
        // This local build hides the field and is the highest-level instance of the prerequisite
        // type.
        var build = BuildManager.Singleton.GetMaxLevelBuild(buildLevel.getPrebuild1());
        // With none of that building, the build window opens on its tab when the type lookup is
        // positive; otherwise the camera moves to the existing one and the centre-building tab
        // event fires after it arrives.
        if (build == null)
        {
            WindowManager.Singleton.OpenWindow("citybuild/UI_CityBuild",
                (varobj) =>
                {
                    int type = BuildManager.Singleton.GetTableBuildTypeByModldid(buildLevel.getPrebuild1());
                    if (type > 0)
                    {
                        ((UI_CityBuild)varobj).OpenWindowGoToTab(type, buildLevel.getPrebuild1());
                    }
                });
        }
        else
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow",1));
            BuildManager.Singleton.PlacementController.CameraLookAtModel(buildLevel.getPrebuild1(), true, () =>
            {
                EventManager.Singleton.Publish(new EventData("OpenWindowGotoTab", TaskForwardManager.OpenWinGotoTabType.ShowCentreBuild));
            });
        }

    }
}

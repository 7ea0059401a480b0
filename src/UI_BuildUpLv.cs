/*
 * Drives a building-upgrade panel: Init fills it from the building's current level row and live
 * game state, and the two buttons start an upgrade or speed up a running one by sending network
 * messages. Init finds the child widgets on its first call, shows a 3D model of the building, and
 * sets each requirement line as met or not met. Those checks feed isCanLvUp and the diamond price
 * that the click handlers later read. While an upgrade is running, UpdateData1 repeats every
 * second to refresh the countdown and cost. An upgrade event handled by ReceiveBuildUpLv calls
 * Init again with fresh data.
 */
using UnityEngine;
using Gameplay;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine.UI;
using SyvaTro;
using Org.Star.Io.Protobuf;

public class UI_BuildUpLv : MonoBehaviour {
	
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
	private TextMeshProUGUI resource1;
	private TextMeshProUGUI resource2;
	private TextMeshProUGUI resource3;
	private TextMeshProUGUI resourceNum1;
	private TextMeshProUGUI resourceNum2;
	private TextMeshProUGUI resourceNum3;
	private TextMeshProUGUI cityvalue;
	private TextMeshProUGUI txt1;
	private TextMeshProUGUI txt2;
	
	
	private Image prebuildImg1;
	private Image prebuildImg2;
	private Image prebuildImg3;
	private Image resourceImg1;
	private Image resourceImg2;
	private Image resourceImg3;
	private Image stageImg1;
	private Image stageImg2;
	private Image stageImg3;
	private Image diamondImg;
	
	private GameObject skip1;
	private GameObject skip2;
	private GameObject uplvBtn;
	private GameObject uplvBtn1;
	private GameObject down;
	private GameObject need;
	private GameObject time;
	private GameObject info;
	private GameObject maxLv;
	private GameObject tipsBtn;
	
	
	private Slider progress;
	
	/// <summary>
	/// Parallel lists for the three requirement slots, filled once in Init in slot order, so index
	/// i refers to the same slot in each list.
	/// </summary>
	private List<TextMeshProUGUI> resource = new List<TextMeshProUGUI>();
	private List<GameObject> resSkip = new List<GameObject>();
	private List<Image> resourceImg = new List<Image>();
	private List<Image> stageImg = new List<Image>();
	private List<TextMeshProUGUI> resourceNum = new List<TextMeshProUGUI>();
	private Build build;
	private DataBuildbasic BuildBasic;
	private DataBuildlevel BuildLevel;
	private BuildQueue buildQueue;
	private DataValue factor;
	/// <summary>
	/// Diamond price for the current action, either an instant upgrade or a speed-up; 0 means free.
	/// Set by Init and UpdateData1, and read by UpLevelNow.
	/// </summary>
	private int diamond;
	/// <summary>
	/// Seconds left on the running upgrade, kept at or above 0. Only UpdateData1 writes it, and
	/// UpLevelNow uses it to decide whether the speed-up is sent as free.
	/// </summary>
	private int haveTime;
	/// <summary>
	/// Vertical anchor offset for the "down" block, kept so that ReceiveBuildUpLv can call Init
	/// again with the same layout.
	/// </summary>
	private float posY;
	/// <summary>
	/// Reset to true at the start of each Init and cleared by any unmet requirement (city level,
	/// prerequisite building, resources, IsFitjob). The idle-queue check is not part of it.
	/// </summary>
	private bool isCanLvUp = true;
	
	public GameObject ModelPatent;
	/// <summary>
	/// Model instance under ModelPatent, named after the avatar so that a later Init can tell
	/// whether it still matches the building shown.
	/// </summary>
	private GameObject tmpClone;
	private BaseWindow Window;
	
	private GameObject ImageTime;
	private TextMeshProUGUI TextTime;

	/// <summary>
	/// Reused buffer of lines for the upgrade-finished popup, cleared before each use.
	/// </summary>
	private List<string> tips = new List<string>();

	void Start()
	{
	}

	void Update()
	{
	}

	#region 建筑升级弹窗Data

	/// <summary>
	/// Can be called many times on the same component, by the opener and by ReceiveBuildUpLv.
	/// Widget lookup runs only once, while the rest of the panel is rebuilt on each call. The y
	/// argument sets the anchored Y of the "down" block.
	/// </summary>
	public void Init(Build b, DataBuildbasic buildbasic, DataBuildlevel buildlevel, BaseWindow parentWindow ,float y = 500)
	{
		Window = parentWindow;
		posY = y;
		isCanLvUp = true;
		build = b;
		buildQueue = null;
		BuildBasic = buildbasic;
		BuildLevel = DataBuildlevel.getData(build.mid, build.level);
		// uplvBtn stays null until the first lookup, so the lists below are appended once and
		// click handlers are not added twice.
		if(uplvBtn == null)
		{
			tipsBtn = InterfaceHelper.FindChid(transform, "bg/Button");
			uplvBtn = InterfaceHelper.FindChid(transform, "bg/right/uplevel");
			uplvBtn1 = InterfaceHelper.FindChid(transform, "bg/right/speed");
			info = InterfaceHelper.FindChid(transform, "bg/right/down/info");
			uplvBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/uplevel/Text");
			uplvBtn1Txt = 	InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/speed/Text");
			
			down = InterfaceHelper.FindChid(transform, "bg/right/down");
			need = InterfaceHelper.FindChid(transform, "bg/left/need");
			time = InterfaceHelper.FindChid(transform, "bg/left/upTime");
			maxLv = InterfaceHelper.FindChid(transform, "bg/left/maxLv");
			queueTxt	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "prebuild/1");
			cityLv	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "prebuild/2");
			prebuild	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "prebuild/3");
			prebuildImg1 = InterfaceHelper.GetComponent<Image>(queueTxt.transform, "Image");
			prebuildImg2 = InterfaceHelper.GetComponent<Image>(cityLv.transform, "Image");
			prebuildImg3 = InterfaceHelper.GetComponent<Image>(prebuild.transform, "Image");
			skip1 = InterfaceHelper.FindChid(cityLv.transform, "skip");
			skip2 = InterfaceHelper.FindChid(prebuild.transform, "skip");
			skip1.AddClickEvent(SkipToMainCity);
			skip2.AddClickEvent(SkipToBuild);

			resource1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "resource/1");
			resource2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "resource/2");
			resource3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform, "resource/3");
			resource.Add(resource1);
			resource.Add(resource2);
			resource.Add(resource3);
			resourceImg1 = InterfaceHelper.GetComponent<Image>(resource1.transform, "icon");
			resourceImg2 = InterfaceHelper.GetComponent<Image>(resource2.transform, "icon");
			resourceImg3 = InterfaceHelper.GetComponent<Image>(resource3.transform, "icon");
			resourceImg.Add(resourceImg1);
			resourceImg.Add(resourceImg2);
			resourceImg.Add(resourceImg3);
			resourceNum1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(resource1.transform, "num");
			resourceNum2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(resource2.transform, "num");
			resourceNum3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(resource3.transform, "num");
			resourceNum.Add(resourceNum1);
			resourceNum.Add(resourceNum2);
			resourceNum.Add(resourceNum3);
			stageImg1 = InterfaceHelper.GetComponent<Image>(resource1.transform, "Image");
			stageImg2 = InterfaceHelper.GetComponent<Image>(resource2.transform, "Image");
			stageImg3 = InterfaceHelper.GetComponent<Image>(resource3.transform, "Image");
			stageImg.Add(stageImg1);
			stageImg.Add(stageImg2);
			stageImg.Add(stageImg3);
			// Each resource slot has its own "skip" child. All three open the same resource shop
			// through skip().
			for(var i = 0;i<resource.Count;i++)
			{
				var skip = InterfaceHelper.FindChid(resource[i].transform, "skip");
				resSkip.Add(skip);
			}
			needDiamond	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/Text");
			freeTxt	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/TextFree");
			freeTxt.text = CodeHelper.GetWord(Enum_Language.free);
			maxLvTxt	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/left/maxLv/Text");
			txt1	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/up/bg/Text");
			txt2	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/down/bg/Text");
			rewardTxt1	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "1/Text");
			rewardTxt2	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "2/Text");
			rewardTxt3	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "3/Text");
			uplvBtn1.AddClickEvent(UpLevel);
			uplvBtn.AddClickEvent(UpLevelNow);
			resSkip[0].AddClickEvent(skip);
			resSkip[1].AddClickEvent(skip);
			resSkip[2].AddClickEvent(skip);
			diamondImg = InterfaceHelper.GetComponent<Image>(transform, "bg/right/Image");

			titlelv = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/titlebg/Text");
			timeTxt	 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/left/upTime/haveTime");
			cityvalue = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/addValue/Text");
			progress = InterfaceHelper.GetComponent<Slider>(transform, "bg/left/upTime/progress");
			progress.value = 0;
			// Row 9 of DataValue supplies the multiplier used in both diamond-cost formulas.
			factor = DataValue.getData(9);
			tipsBtn.AddClickEvent(tipsHandler);

			ImageTime = InterfaceHelper.FindChid(transform, "bg/right/ImageTime");
			TextTime = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/TextTime");
		}
		
		// Unsubscribing before subscribing keeps one registration across repeated Init calls.
		// OnDisable removes it, so the panel gets events again only after Init runs.
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv",ReceiveBuildUpLv);
		XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv",ReceiveBuildUpLv);

		TextTime.text = CodeHelper.ConvertTimeToHours(BuildLevel.getTime());

		//Bug: 建筑的模型经常出现叠加显示的问题，多发生在建筑建造和升级完后
		//Fix: 切换建筑的模型的时候，单独把原来的模型删掉
		if (tmpClone != null && tmpClone.transform.name != BuildBasic.getAvatar())
		{
			DestroyImmediate(tmpClone);
			tmpClone = null;
		}

		// The assignment to tmpClone happens inside the load callback, so until it runs the model
		// is absent. The clone is set to scale 100, moved to the UI layer, and its placement
		// script, prompt and arrow are turned off so it only displays.
		if(tmpClone == null)
		{
			Util.LoadOneResource(CodeHelper.pCitybuildPath+BuildBasic.getAvatar()+".prefab",(LoadFile file) =>
                {
					tmpClone = GameObject.Instantiate((GameObject)file._Data);
					tmpClone.transform.parent = ModelPatent.transform;
					tmpClone.transform.localScale = new Vector3(100,100,100);
					tmpClone.transform.localPosition = Vector3.zero;
					tmpClone.transform.localEulerAngles = new Vector3(0, 0, 0);
					tmpClone.transform.name = BuildBasic.getAvatar();
					CodeHelper.ChangeLayer(tmpClone.transform, "UI");
					if(tmpClone.GetComponent<EffectOrder>() && parentWindow != null)
					{
						tmpClone.GetComponent<EffectOrder>().window = parentWindow;
					}
					PlacementObject po = InterfaceHelper.GetComponent<PlacementObject>(tmpClone.transform);
					po.enabled = false;
					InterfaceHelper.FindChid(tmpClone.transform, "Prompt").SetActive(false);
					InterfaceHelper.FindChid(tmpClone.transform, "Arrow").SetActive(false);
					GameObject gam = InterfaceHelper.FindChid(tmpClone.transform, "model");
					if(gam)
					{
						// Stops the model's animation so the preview stays still.
						FindAnimator(gam.transform);
					}
				},null);

		}
		
//升级
		
		down.GetComponent<RectTransform>().anchoredPosition = new Vector2(0,y);
		titlelv.text = CodeHelper.GetWord(buildbasic.getName())+" Lv."+build.level.ToString();
		txt1.text = CodeHelper.GetWord(Enum_Language.upgradedBuildTitle1);
		txt2.text = CodeHelper.GetWord(Enum_Language.upgradedBuildTitle2);
		cityvalue.text = CodeHelper.GetWord(DataResource.getData(buildbasic.getCityvalue1()).getType())+"+"+buildbasic.getNum1().ToString();

		//满级隐藏按钮和提示，显示文字
		if(BuildLevel.getNeedlevel() == -1)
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
			maxLvTxt.text = CodeHelper.GetWord(Enum_Language.buildMax);
			CancelInvoke("UpdateData1");

			TextTime.gameObject.SetActive(false);
			ImageTime.SetActive(false);
			return;
		}
		else
		{
			diamondImg.gameObject.SetActive(true);
			needDiamond.gameObject.SetActive(true);
			freeTxt.gameObject.SetActive(false);
			uplvBtn1.SetActive(true);
			uplvBtn.SetActive(true);
			maxLv.SetActive(false);
			info.SetActive(true);
			TextTime.gameObject.SetActive(true);
			ImageTime.SetActive(true);
		}
		rewardTxt1.text = string.Format(CodeHelper.GetWord(Enum_Language.obtain), b.level+1);
		// Reward texts describe the next level's row, not the current one.
		var nextData = DataBuildlevel.getData(build.mid, build.level+1);
		rewardTxt2.text = string.Format(CodeHelper.GetWord(Enum_Language.obtainTitle2), nextData.getLordexp());
		rewardTxt3.text = string.Format(CodeHelper.GetWord(Enum_Language.obtainTitle3), nextData.getAddpower());

		var idleQueue = XSingleton<BuildManager>.Singleton.GetOpenQueueByIdleNum();
		// Shown as busy/open queues, for example 2 open with 0 idle reads "2/2" in not-reached
		// colour. A full queue does not clear isCanLvUp; UpLevel checks it itself.
		if(idleQueue == 0)
		{
			prebuildImg1.SetTextureByPath("CommonAtlas","item_img_26");
			queueTxt.SetTextColor(CodeHelper.GetWord(Enum_Language.buildUpgradeQueue)+(XSingleton<BuildManager>.Singleton.GetOpenQueueNum() - XSingleton<BuildManager>.Singleton.GetOpenQueueByIdleNum())+"/"+XSingleton<BuildManager>.Singleton.GetOpenQueueNum(), Enum_LabelType.not_reached);
		}
		else
		{
			prebuildImg1.SetTextureByPath("CommonAtlas","item_img_25");
			queueTxt.SetTextColor(CodeHelper.GetWord(Enum_Language.buildUpgradeQueue)+(XSingleton<BuildManager>.Singleton.GetOpenQueueNum() - XSingleton<BuildManager>.Singleton.GetOpenQueueByIdleNum())+"/"+XSingleton<BuildManager>.Singleton.GetOpenQueueNum(), Enum_LabelType.reach);
		}
		// Met when the required city level is at or below the player's city level. Otherwise the
		// skip button that jumps to the main city is shown.
		if(BuildLevel.getNeedlevel() <= XSingleton<LoginManager>.Singleton.citylevel)
		{
			prebuildImg2.SetTextureByPath("CommonAtlas","item_img_25");
			cityLv.SetTextColor(string.Format(CodeHelper.GetWord(Enum_Language.cityUp), BuildLevel.getNeedlevel()), Enum_LabelType.reach);
			skip1.SetActive(false);
		}
		else
		{
			prebuildImg2.SetTextureByPath("CommonAtlas","item_img_26");
			cityLv.SetTextColor(string.Format(CodeHelper.GetWord(Enum_Language.cityUp), BuildLevel.getNeedlevel()), Enum_LabelType.not_reached);
			skip1.SetActive(true);
			isCanLvUp = false;
		}

		// A prebuild of -1 means no prerequisite building, so its line is hidden. Otherwise the
		// prerequisite counts as met if the player's highest-level copy of it reaches the required
		// level.
		if(BuildLevel.getPrebuild() != -1)
		{
			prebuild.gameObject.SetActive(true);
			DataBuildbasic pb = DataBuildbasic.getData(BuildLevel.getPrebuild());
			if(XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(BuildLevel.getPrebuild()) >= BuildLevel.getPrelevel())
			{
				prebuildImg3.SetTextureByPath("CommonAtlas","item_img_25");
				prebuild.SetTextColor(CodeHelper.GetWord(pb.getName())+"："+BuildLevel.getPrelevel()+CodeHelper.GetWord(Enum_Language.buidUplevel),Enum_LabelType.reach);
				skip2.SetActive(false);
			}
			else
			{
				prebuildImg3.SetTextureByPath("CommonAtlas","item_img_26");
				prebuild.SetTextColor(CodeHelper.GetWord(pb.getName())+"："+BuildLevel.getPrelevel()+CodeHelper.GetWord(Enum_Language.buidUplevel),Enum_LabelType.not_reached);
				skip2.SetActive(true);
				isCanLvUp = false;
			}
		}
		else
		{
			prebuild.gameObject.SetActive(false);
		}

		var resList = XSingleton<DataHelper>.Singleton.GetExpend(BuildLevel.getNeed());
		// Only three slots exist. Extra cost entries are ignored, and unused slots are hidden when
		// fewer than three are returned.
		for(int i =0;i<3;i++)
		{
			if(i >= resList.Count)
			{
				resource[i].gameObject.SetActive(false);
			}
			else
			{
				resource[i].gameObject.SetActive(true);
				resourceImg[i].SetTexture(resList[i].getType(), resList[i].getItem());
				// Each resource is checked against the player's current amount. A shortfall shows
				// the slot's shop shortcut and blocks the upgrade.
				if(CodeHelper.GetResNumByID(resList[i].getItem()) >= resList[i].getNum())
				{
					stageImg[i].SetTextureByPath("CommonAtlas","item_img_25");
					resource[i].SetTextColor(CodeHelper.GetWord(Enum_Language.need), Enum_LabelType.reach);
					resourceNum[i].SetTextColor("："+CodeHelper.SetTextNumberPub(resList[i].getNum()), Enum_LabelType.reach);
					resSkip[i].SetActive(false);
				}
				else
				{
					stageImg[i].SetTextureByPath("CommonAtlas","item_img_26");
					resource[i].SetTextColor(CodeHelper.GetWord(Enum_Language.need), Enum_LabelType.not_reached);
					resourceNum[i].SetTextColor("："+CodeHelper.SetTextNumberPub(resList[i].getNum()), Enum_LabelType.not_reached);
					resSkip[i].SetActive(true);
					isCanLvUp = false;
				}
			}
		}
		if(!UIProduceManager.IsFitjob(buildbasic))
		{
			isCanLvUp = false;
		}
		// Upgrade times at or under DataValue row 8's number cost nothing and show the free label.
		if(BuildLevel.getTime() <= DataValue.getData(8).getNum())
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
			// Seconds beyond 180 are charged at factor/1000 per second, with a floor of 1. For
			// example, time 1180 and factor 500 give (1000*500)/1000 = 500 diamonds. Time 190 with
			// factor 50 gives 0.5, truncated after Max to 1.
			diamond = (int)System.Math.Max(1,System.Convert.ToDouble((BuildLevel.getTime()-180) * factor.getNum()*1.0f/1000.0f));
			needDiamond.text = string.Empty+diamond;
		}
		// While upgrading, the queue entry is cached for UpdateData1 and the countdown starts
		// right away. CancelInvoke first stops a second repeating timer from stacking when Init is
		// called again.
		if(build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
		{
			buildQueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
			need.SetActive(false);
			time.SetActive(true);
			CancelInvoke("UpdateData1");
			InvokeRepeating("UpdateData1",0f,1.0f);
			uplvBtnTxt.text = CodeHelper.GetWord(Enum_Language.accelerate);
			uplvBtn1Txt.text =  CodeHelper.GetWord(Enum_Language.increaseQueue);
			TextTime.gameObject.SetActive(false);
			ImageTime.SetActive(false);
		}
		else
		{
			CancelInvoke("UpdateData1");
			need.SetActive(true);
			time.SetActive(false);
			uplvBtnTxt.text = CodeHelper.GetWord(Enum_Language.upgrade);
			uplvBtn1Txt.text =  CodeHelper.GetWord(Enum_Language.buildSpeed);
			TextTime.gameObject.SetActive(true);
			ImageTime.SetActive(true);
		}
	}

	/// <summary>
	/// Searches depth-first and disables the first Animator on each branch without going below it.
	/// Sibling branches are still searched.
	/// </summary>
	private void FindAnimator(Transform trans)
	{
		Animator ani = InterfaceHelper.GetComponent<Animator>(trans);
		if(ani)
		{
			ani.enabled = false;
		}
		else
		{
			foreach (Transform t in trans)
			{
				FindAnimator(t);
			}
		}
	}

	/// <summary>
	/// Shows the building description in a text bubble anchored to the tips button.
	/// </summary>
	private void tipsHandler()
	{
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(BuildBasic.getDes()),tipsBtn.transform,false);
	}

	#region 更新时间	

	/// <summary>
	/// Runs once a second while an upgrade is active. It recomputes the time left from the queue's
	/// finish time and the server time, then updates the countdown, the progress bar and the
	/// speed-up price.
	/// </summary>
	private void UpdateData1()
	{
		if(buildQueue != null)
		{
			haveTime =  buildQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
		}
		else
		{
			haveTime = 0;
		}
		// Once time runs out, the timer stops, the bar is filled, and the panel goes back to
		// showing requirements. ReceiveBuildUpLv then rebuilds it when the upgrade event arrives.
		if(haveTime <= 0)
		{
			haveTime = 0;
			timeTxt.text = CodeHelper.ConvertTimeToHours(haveTime);
			CancelInvoke("UpdateData1");
			progress.value = 1;
			need.SetActive(true);
			time.SetActive(false);
			uplvBtnTxt.text = CodeHelper.GetWord(Enum_Language.upgrade);
			uplvBtn1Txt.text =  CodeHelper.GetWord(Enum_Language.buildSpeed);

			TextTime.gameObject.SetActive(true);
			ImageTime.SetActive(true);
		}
		else
		{
			timeTxt.text = CodeHelper.ConvertTimeToHours(haveTime);
			// Fraction of time elapsed. A 600 s upgrade with 150 s left gives (600-150)/600 =
			// 0.75, capped at 1 if server time runs past the finish.
			var num = (BuildLevel.getTime()-(buildQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime))*1f/BuildLevel.getTime();
			if(num >= 1)
			{
				num = 1;
			}
			progress.value = num;
			// At 180 s or less the speed-up costs nothing. The price widgets are hidden and the
			// action button itself reads free.
			if(haveTime <= 180)
			{
				needDiamond.gameObject.SetActive(false);
				diamondImg.gameObject.SetActive(false);
				freeTxt.gameObject.SetActive(false);
				uplvBtnTxt.text = CodeHelper.GetWord(Enum_Language.free);
				diamond = 0;
			}
			else
			{
				// Same formula as in Init, but applied to the time left. With 780 s left and
				// factor 500, (600*500)/1000 = 300 diamonds.
				diamond = (int)System.Math.Max(1,System.Convert.ToDouble((haveTime-180) * factor.getNum()*1.0f/1000.0f));
				needDiamond.text = diamond.ToString();
				needDiamond.gameObject.SetActive(true);
				diamondImg.gameObject.SetActive(true);
				freeTxt.gameObject.SetActive(false);

			}
		}
	}

	#endregion

	/// <summary>
	/// Runs on every upgrade event; a missing queue entry for a building that had one means the
	/// upgrade finished, so completion tips are shown before the panel is rebuilt.
	/// </summary>
	private void ReceiveBuildUpLv(EventData ev)
	{
		// Records whether this panel was tracking a running upgrade before the queue is read
		// again. A null queue afterwards means that upgrade has finished.
		bool wasUpgrading = buildQueue != null;
		buildQueue = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
		Build build1 = XSingleton<BuildManager>.Singleton.GetOneBuild(build.id);
		//升级完成的提示
		if(buildQueue == null && wasUpgrading)
		{
			tips.Clear();
			var buildLevel = DataBuildlevel.getData(build.mid, build.level);
			tips.Add(CodeHelper.GetWord(BuildBasic.getName())+CodeHelper.GetWord(Enum_Language.upgradedTips1));
			tips.Add(string.Format(CodeHelper.GetWord(Enum_Language.obtainTitle2), buildLevel.getLordexp()));
			tips.Add(string.Format(CodeHelper.GetWord(Enum_Language.obtainTitle3), buildLevel.getAddpower()));
			
			CodeHelper.SimpleListTips(tips);
			// Passes the now-null queue so the building's own time display is cleared.
			build1.instance.UpdateShowTime(build1.level,0,buildQueue);
		}
		var buildbasic = DataBuildbasic.getData(build.mid);
		var buildlevel =  DataBuildlevel.getData(build.mid, build1.level);
		// Rebuilds the panel at the building's new level with the same parent window and layout
		// offset.
		Init(build1, buildbasic, buildlevel,Window,posY);
		
		XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pCityEffectPath + "ui_city05", tmpClone.transform, Vector3.zero, Vector3.zero, true, this.Window);
	}

	/// <summary>
	/// Shared handler for all three resource shortcuts.
	/// </summary>
	void skip()
	{
		XSingleton<TaskForwardManager>.Singleton.GotoTypeResShop();
	}

	/// <summary>
	/// Wired to the speed button. During an upgrade it opens the speed-up dialog with the cached
	/// queue entry. Otherwise it starts a normal upgrade with Diamond set to -1.
	/// </summary>
	public void UpLevel()
	{
		if(build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
		{
			XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", (varObj) =>
				{
					var speedWin = (UI_SpeedUpBuild)varObj;
					speedWin.SetData(buildQueue, build.level);
				}, false);
		}
		else
		{
			if(!UIProduceManager.IsFitjob(BuildBasic))
			{
				CodeHelper.SimpleTips(111385);
				return;
			}
			// This path also needs a free build queue, which isCanLvUp does not cover.
			if(!isCanLvUp || XSingleton<BuildManager>.Singleton.GetOpenQueueByIdleNum() == 0)
			{
				CodeHelper.SimpleTips(3002);
				return;
			}
			// The close request is published before the upgrade request is sent.
			XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow", 0));
			Org.Star.Io.Protobuf.CUpgradeBuild cmsg = new Org.Star.Io.Protobuf.CUpgradeBuild();
			cmsg.Buildid = build.id;
			cmsg.Diamond = -1;
			network.socket.NetWorkEventMgr.GetInstance().SendMessage(cmsg, true, true, CType.CUpgradeBuild);
		}
		
	}

	/// <summary>
	/// Blocks repeat clicks on UpLevelNow; ResetCD clears it one second after a click.
	/// </summary>
	private bool isClickCD = false;
	void ResetCD()
	{
		isClickCD = false;
		CancelInvoke("ResetCD");
	}

	/// <summary>
	/// Wired to the upgrade button. During an upgrade it pays the current diamond price to speed it
	/// up. Otherwise it upgrades at once for the price Init computed, which is 0 when the level
	/// time is within the free threshold.
	/// </summary>
	public void UpLevelNow()
	{
		if(isClickCD)
		{
			return;
		}
		isClickCD = true;
		Invoke("ResetCD",1.0f);
		if(build.instance.basicsState == PlacementObjectBasicsState.Upgradeing)
		{
			if(CodeHelper.GetDiamond() < diamond)
			{
				CodeHelper.SimpleTips(Enum_Language.diamondNoEnough);
			}
			else
			{
				Org.Star.Io.Protobuf.CSpeedUp cmsg = new Org.Star.Io.Protobuf.CSpeedUp();
				cmsg.Buildid = build.id;
				// Matches the free window in UpdateData1, so the request is sent with 0 even
				// though diamond may still hold an older price.
				if(haveTime <= 180)
				{
					cmsg.Diamond = 0;
				}
				else
				{
					cmsg.Diamond = diamond;
				}
				network.socket.NetWorkEventMgr.GetInstance().SendMessage(cmsg, true, true, CType.CSpeedUp);
				XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow", 0));
			}
		}
		else
		{
			if(!UIProduceManager.IsFitjob(BuildBasic))
			{
				CodeHelper.SimpleTips(111385);
				return;
			}
			if(!isCanLvUp)
			{
				CodeHelper.SimpleTips(3002);
				return;
			}

			if(CodeHelper.GetDiamond() < diamond)
			{
				CodeHelper.SimpleTips(Enum_Language.diamondNoEnough);
				return;
			}

			Org.Star.Io.Protobuf.CUpgradeBuild cmsg = new Org.Star.Io.Protobuf.CUpgradeBuild();
			cmsg.Buildid = build.id;
			cmsg.Diamond = diamond;
			network.socket.NetWorkEventMgr.GetInstance().SendMessage(cmsg, true, true, CType.CUpgradeBuild);
		}
	}
	
	/// <summary>
	/// Stops the countdown, drops the event subscription and removes the model copy this panel
	/// created.
	/// </summary>
	private void OnDestroy() {
		CancelInvoke("UpdateData1");
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv",ReceiveBuildUpLv);
		DestroyImmediate(tmpClone);
	}

	void OnDisable()
	{
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv",ReceiveBuildUpLv);
	}

	/// <summary>
	/// Leaves the panel for the main city. The window is destroyed and others closed before the
	/// camera moves to model 1001, and the tab-open event is published once the camera finishes.
	/// </summary>
	void SkipToMainCity()
	{
		CodeHelper.OpenOrCloseCity(true);
		XSingleton<WindowManager>.Singleton.DestroyWindowByName(Window.name);
		XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow", 1));

		XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(1001, true, ()=>{
			XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", 0));
		});		
	}

	/// <summary>
	/// If the player has no copy of the prerequisite building, the build list window opens at that
	/// building's tab; a type of 0 or less leaves the tab unchanged. Otherwise the camera moves to
	/// the existing building.
	/// </summary>
	void SkipToBuild()
	{
		CodeHelper.OpenOrCloseCity(true);
		XSingleton<WindowManager>.Singleton.DestroyWindowByName(Window.name);
		var build = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(BuildLevel.getPrebuild());
		if(build == null)
		{
			XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild",(BaseWindow varobj) =>
				{
					int temp = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(BuildLevel.getPrebuild());
					
					if(temp > 0)
					{
						var win = (UI_CityBuild)varobj;
						win.OpenWindowGoToTab(temp,BuildLevel.getPrebuild());
					}
				},false);
		}
		else
		{
			XSingleton<EventManager>.Singleton.Publish(new EventData("CloseWindow", 1));
			XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(BuildLevel.getPrebuild(), true, ()=>{
				XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", 0));
			});
		}
		
		
		
	}
	#endregion
}

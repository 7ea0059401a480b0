/*
 * Builds an activity window: a left column of tab buttons, one per available activity, plus
 * content panels switched through EventManager messages. Init subscribes the tab events, rebuilds
 * the button list and, on first open, selects the first tab with a claimable reward, or else the
 * first tab built, by publishing its event and highlighting its button. Each button's click
 * publishes the same event name InitEvt subscribed, so the handlers hide all panels and show one.
 * Ranking tabs schedule a timer at their end time that rebuilds the list, and OnDestroy
 * unsubscribes and resets the selection fields.
 */
using PrineLia.Effect;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_Activity : BaseActivity
{
	/// <summary>
	/// Set in Init and cleared in OnDestroy, so Instance() returns null outside that span.
	/// </summary>
	private static UI_Activity _instance = null;
	/// <summary>
	/// Buttons currently in the grid; rebuilt by InitLeftBtnList and walked to register or
	/// unregister their red-point tips.
	/// </summary>
	private List<ActivityBtn> ActivityBtnList = new List<ActivityBtn>();
	public Button backBtn;
	public GameObject activityBtnGrid;
	public GameObject activityBtnObj;
	/// <summary>
	/// True until SetBtnState runs; InitLeftBtnList auto-selects a tab only while it is true, so a
	/// timer rebuild after the user picked a tab selects nothing.
	/// </summary>
	private bool isFristOpen = true;
	/// <summary>
	/// Together with RedEvt and redBrn, records the first built button whose reward is claimable;
	/// later buttons skip the reward check once it is set.
	/// </summary>
	private bool isRedtOpen = false;
	/// <summary>
	/// Cleared by the first button ever built and restored only in OnDestroy, so fristEvt keeps the
	/// first tab's event across later rebuilds.
	/// </summary>
	private bool isFristActivity = true;
	private string RedEvt = string.Empty;
	private GameObject redBrn = null;
	private string fristEvt = string.Empty;
	public GameObject SevenSignin;
	public GameObject SevenTask;
	public GameObject ActivityRankPanel;
	public UI_SevenSignin ui_SevenSignin;
	public UI_SevenTask ui_SevenTask;
	public UI_ActivityRank ui_ActivityRank;
	public GameObject RankRewardHItemGrid;
	public GameObject RankRewardHItem;
	public GameObject RewardPanel;
	public static UI_Activity Instance()
	{
		return UI_Activity._instance;
	}

	/// <summary>
	/// InitEvt runs before the list is built so the event published by InitLeftBtnList reaches the
	/// panel handlers; red-point tips are registered only after the new buttons exist.
	/// </summary>
	public override void Init()
	{
		base.Init();
		UI_Activity._instance = this;
		this.InitEvt();
		// Replaces any inspector value with the root's "UI_CloseBtn" child.
		this.backBtn = this.root.Find("UI_CloseBtn").GetComponent<Button>();
		this.isFristOpen = true;
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.ActivityBtnList[i].gameObject);
		}
		this.ActivityBtnList.Clear();
		this.InitLeftBtnList(null);
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			this.ActivityBtnList[i].RegisterRedPointTip(true);
		}
	}

    /// <summary>
    /// City hiding here pairs with OpenOrCloseCity(true) in CloseWindow, and SetTempDayState pairs
    /// with BackTempDayState in Hiding.
    /// </summary>
    public override void Enter()
	{
		base.Enter();
		CodeHelper.OpenOrCloseCity(false);
        XSingleton<ActivityManager>.Singleton.InitEvt();
		DayNightEffect.SetTempDayState();
		this.AddListener();
		// The close handler is removed before being added again; two delegates built from the same
		// method and instance compare equal, so repeated Enter calls do not stack it if unSubscrib
		// matches by equality.
		XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", new EventManager.EventHandler(this.close));
		XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", new EventManager.EventHandler(this.close));
		// Red points are refreshed on every Enter, not only when the list is rebuilt.
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			this.ActivityBtnList[i].SetRedPointTip();
		}
	}

	public override void Hiding()
	{
		base.Hiding();
		DayNightEffect.BackTempDayState();
	}

	protected override void PostEnter()
	{
		base.PostEnter();
	}

	/// <summary>
	/// Child panels are released only when assigned; the Unity object test also treats destroyed
	/// objects as absent.
	/// </summary>
	public override void OnDestroy()
	{
		base.OnDestroy();
		if (this.ui_SevenTask)
		{
			this.ui_SevenTask.OnDestroy();
		}
		if (this.ui_SevenSignin)
		{
			this.ui_SevenSignin.OnDestroy();
		}
		if (this.ui_ActivityRank)
		{
			this.ui_ActivityRank.RemoveEvt();
		}
		UI_Activity._instance = null;
		this.RemoveEvt();
		// Tips are unregistered before the flags are reset, while the button references are still
		// in the list.
		if (this.ActivityBtnList != null)
		{
			for (int i = 0; i < this.ActivityBtnList.Count; i++)
			{
				this.ActivityBtnList[i].RegisterRedPointTip(false);
			}
		}

		this.isRedtOpen = false;
		this.isFristOpen = true;
		this.isFristActivity = true;
		this.RedEvt = string.Empty;
		this.redBrn = null;
		this.fristEvt = string.Empty;
    }

	private void InitEvt()
	{
        XSingleton<ActivityManager>.Singleton.InitEvt();
		XSingleton<EventManager>.Singleton.Subscrib("InitSevenSignin", new EventManager.EventHandler(this.InitSevenSignin));
		XSingleton<EventManager>.Singleton.Subscrib("InitSevenTask", new EventManager.EventHandler(this.InitSevenTask));
		XSingleton<EventManager>.Singleton.Subscrib("InitActivityRank", new EventManager.EventHandler(this.InitActivityRank));
		XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", new EventManager.EventHandler(this.OpenWindowGoToTab));
	}

	private void RemoveEvt()
	{
		// Also removes the CloseWindow subscription added in Enter.
		XSingleton<ActivityManager>.Singleton.onDestroy();
		XSingleton<EventManager>.Singleton.unSubscrib("InitSevenSignin", new EventManager.EventHandler(this.InitSevenSignin));
		XSingleton<EventManager>.Singleton.unSubscrib("InitSevenTask", new EventManager.EventHandler(this.InitSevenTask));
		XSingleton<EventManager>.Singleton.unSubscrib("InitActivityRank", new EventManager.EventHandler(this.InitActivityRank));
		XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", new EventManager.EventHandler(this.OpenWindowGoToTab));
		XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", new EventManager.EventHandler(this.close));
	}

	private void AddListener()
	{
		// Clearing first keeps repeated Enter calls from adding the close handler twice.
		this.backBtn.onClick.RemoveAllListeners();
		this.backBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseWindow));
	}

	private void close(EventData ev)
	{
		this.CloseWindow();
	}

	public void CloseWindow()
	{
		// Resetting isFristOpen lets the next build auto-select a tab again.
		this.isFristOpen = true;
		CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("activity/UI_Activity");
        CodeHelper.UseProp(33376);
	}

	/// <summary>
	/// Build order is SevenTask, then SevenSignin, then live ranking entries, and that order
	/// decides both the first tab and which claimable reward wins. For example, with the task flag
	/// at 1 and a claimable sign-in reward, the list is [signin, ranks...] and RedEvt is
	/// "InitSevenSignin".
	/// </summary>
	private void InitLeftBtnList(EventData evt)
	{
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.ActivityBtnList[i].gameObject);
		}
		this.ActivityBtnList.Clear();
		this.isRedtOpen = false;
		this.RedEvt = string.Empty;
		this.redBrn = null;
		this.InitSevenTaskBtn();
		this.InitSevenSigninBtn();
		this.InitActivityRankBtn();

		// 当左侧按钮列表已经生成且第一次的窗口打开的状态为true时，处理左侧按钮选中状态和页签内容状态
		if (this.ActivityBtnList.Count > 0 && this.isFristOpen)
		{
			// 如果当前有红点打开的，则执行对应红点的方法
			if (this.isRedtOpen)
			{
				// RedEvt and redBrn are set together and reset before each rebuild, so they
				// point at a button built above.
				XSingleton<EventManager>.Singleton.Publish(new EventData(this.RedEvt, null, null));
				this.SetBtnState(this.redBrn);
			}
			else
			{
				// 没有红点则直接选中第一个页签
                XSingleton<EventManager>.Singleton.Publish(new EventData(this.fristEvt, null, null));
				// Index 0 is the first button of this build, which can differ from fristEvt after
				// a rebuild because fristEvt is not recomputed.
				this.SetBtnState(this.ActivityBtnList[0].gameObject);
			}
		}
	}

	private void InitSevenSigninBtn()
	{
		// 如果该页签的标志为开启，则直接返回不加载具体的功能
        int s = XSingleton<ActivityManager>.Singleton.sevenDaysFlag;
		// A flag of 1 skips the tab entirely; any other value builds it.
		if (s == 1)
		{
			return;
		}

		GameObject itemBtn = UnityEngine.Object.Instantiate(this.activityBtnObj);
		ActivityBtn item = itemBtn.GetComponent<ActivityBtn>();
		item.enumActivity = Enum_ActivityBtn.SevenSignin;
		// Setting transform.parent keeps the world position, so local scale and position are reset
		// afterwards to fit the grid.
		itemBtn.transform.parent = this.activityBtnGrid.transform;
		itemBtn.name = "sevenSigin";
		itemBtn.transform.localScale = Vector3.one;
		itemBtn.transform.localPosition = Vector3.zero;
		itemBtn.SetActive(true);

		itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.RemoveAllListeners();
		// The closure captures this call's itemBtn, so each button highlights itself when clicked.
		itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.AddListener(delegate()
		{
            XSingleton<EventManager>.Singleton.Publish(new EventData("InitSevenSignin", null, null));
			this.SetBtnState(itemBtn);
		});
		itemBtn.transform.Find("UI_LeftBtnLabel").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(111505);

		// 将第一个触发的方法记录下来，以便打开UI时需要选中的功能页签
		if (this.isFristActivity)
		{
			this.fristEvt = "InitSevenSignin";
			this.isFristActivity = false;
		}

		// 首先判断一下活动是否开启或者存在，如果红点已经被记录的跳过记录，之后再判断该功能是否需要记录红点
        if (!this.isRedtOpen && XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward())
		{
			this.RedEvt = "InitSevenSignin";
			this.redBrn = itemBtn;
			this.isRedtOpen = true;
		}

		//记录完成就将该对象存入记录红点对象的集合当中，在UI打开的时候统一处理红点数据
		if (item)
		{
			this.ActivityBtnList.Add(item);
		}
	}

	private void InitSevenTaskBtn()
	{
		int flag = XSingleton<ActivityManager>.Singleton.sevenDayTaskFlag;
		if (flag == 1) { return; }

		GameObject itemBtn = UnityEngine.Object.Instantiate(this.activityBtnObj);
		ActivityBtn item = itemBtn.GetComponent<ActivityBtn>();
		item.enumActivity = Enum_ActivityBtn.SevenTask;
		itemBtn.transform.parent = this.activityBtnGrid.transform;
		itemBtn.name = "sevenTask";
		itemBtn.transform.localScale = Vector3.one;
		itemBtn.transform.localPosition = Vector3.zero;
		itemBtn.SetActive(true);

		itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.RemoveAllListeners();
		itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.AddListener(delegate()
		{
            XSingleton<EventManager>.Singleton.Publish(new EventData("InitSevenTask", null, null));
			this.SetBtnState(itemBtn);
		});
		itemBtn.transform.Find("UI_LeftBtnLabel").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(111510);

		// 处理逻辑和签到一致
		if (this.isFristActivity)
		{
			this.fristEvt = "InitSevenTask";
			this.isFristActivity = false;
		}
		// 首先判断一下活动是否开启或者存在，如果红点已经被记录的跳过记录，之后再判断该功能是否需要记录红点
		// 七日任务和七日登录共用一个
        if (!this.isRedtOpen && XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayReward())
		{
			this.RedEvt = "InitSevenTask";
			this.redBrn = itemBtn;
			this.isRedtOpen = true;
		}

		//记录完成就将该对象存入记录红点对象的集合当中，在UI打开的时候统一处理红点数据
		if (item)
		{
			this.ActivityBtnList.Add(item);
		}
	}

	private void InitActivityRankBtn()
	{
		// Every entry live at serverTime gets a button; only types 1, 2 and 3 get a click handler
		// and label, other types keep the prefab's.
		List<DataActicvetime> IDList = DataActicvetime.getAllData();
		int time = XSingleton<LoginManager>.Singleton.serverTime;
		for (int i = 0; i < IDList.Count; i++)
		{
			DataActicvetime data = IDList[i];
			// The start bound is inclusive and the end bound exclusive, so an event whose end time
			// equals serverTime gets no tab.
			if (time >= data.getStart() && time < data.getEnd()) // 在活动开启时间内
			{
				GameObject itemBtn = UnityEngine.Object.Instantiate(this.activityBtnObj);
				ActivityBtn item = itemBtn.GetComponent<ActivityBtn>();
				item.enumActivity = Enum_ActivityBtn.ActivityRank;
				itemBtn.transform.parent = this.activityBtnGrid.transform;
				itemBtn.transform.localScale = Vector3.one;
				itemBtn.transform.localPosition = Vector3.zero;
				itemBtn.SetActive(true);
				if (data.getType() == 1 || data.getType() == 2 || data.getType() == 3)
				{
					itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.RemoveAllListeners();
					itemBtn.transform.Find("TabBtn").GetComponent<Button>().onClick.AddListener(delegate()
					{
						XSingleton<EventManager>.Singleton.Publish(new EventData("InitActivityRank"));
						this.SetBtnState(itemBtn);
					});
					itemBtn.transform.Find("UI_LeftBtnLabel").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(111512);
					if (this.ui_ActivityRank)
					{
						// Called for each live entry of types 1 to 3, so with several such entries
						// the last one in table order sets the rank ID.
						this.ui_ActivityRank.SetthisRankTypeID(data.getId());
                        this.ui_ActivityRank.InitEvt();
						// While ActivityrequestCD is true no request is sent; otherwise the
						// request time is stored in ActivitypreRequestCDTime.
						if (!XSingleton<RankManager>.Singleton.ActivityrequestCD)
						{
							XSingleton<RankManager>.Singleton.RequestRankInfoByType(5, data.getId());
							XSingleton<RankManager>.Singleton.ActivitypreRequestCDTime = XSingleton<LoginManager>.Singleton.serverTime;
						}
                    }
				}
				if (this.isFristActivity)
				{
					this.fristEvt = "InitActivityRank";
					this.isFristActivity = false;
				}

				//记录完成就将该对象存入记录红点对象的集合当中，在UI打开的时候统一处理红点数据
				if (item)
				{
					this.ActivityBtnList.Add(item);
				}
				// Keyed by the entry's id and due at its end time; the rebuild then drops this tab
				// because time is no longer below the end.
				ScheduleTimer.AddTimer(data.getId(), data.getEnd(), ResetActivityBtns);
			}
		}
	}

	/// <summary>
	/// Tips are unregistered on the old buttons before InitLeftBtnList destroys them, then
	/// registered on the new ones.
	/// </summary>
	private void ResetActivityBtns()
	{
		if (this.gameObject == null) { return; }
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			this.ActivityBtnList[i].RegisterRedPointTip(false);
		}
		this.InitLeftBtnList(null);
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			this.ActivityBtnList[i].RegisterRedPointTip(true);
		}
	}

	/// <summary>
	/// Clears the image and label colour on every listed button, then marks only btn; also ends the
	/// first-open auto-selection.
	/// </summary>
	private void SetBtnState(GameObject btn)
	{
		for (int i = 0; i < this.ActivityBtnList.Count; i++)
		{
			this.ActivityBtnList[i].transform.Find("UI_LeftBtnImg").gameObject.SetActive(false);
			CodeHelper.SetTextColor(this.ActivityBtnList[i].transform.Find("UI_LeftBtnLabel").GetComponent<TextMeshProUGUI>(), Enum_LabelType.tableLabel1);
		}
		btn.transform.Find("UI_LeftBtnImg").gameObject.SetActive(true);
		CodeHelper.SetTextColor(btn.transform.Find("UI_LeftBtnLabel").GetComponent<TextMeshProUGUI>(), Enum_LabelType.tableLabel);
		this.isFristOpen = false;
	}

	/// <summary>
	/// Every content handler calls this first, so exactly one panel stays visible.
	/// </summary>
	private void UnEnablePanel()
	{
		this.SevenSignin.SetActive(false);
		this.SevenTask.SetActive(false);
		this.ActivityRankPanel.SetActive(false);
	}

	private void InitSevenSignin(EventData evt)
	{
		this.UnEnablePanel();
		this.SevenSignin.SetActive(true);
		this.ui_SevenSignin.InitPanel();
	}

	private void InitSevenTask(EventData evt)
	{
		this.UnEnablePanel();
		this.SevenTask.SetActive(true);
		if (this.ui_SevenTask)
		{
			this.ui_SevenTask.InitPanel();
		}
	}

	private void InitActivityRank(EventData evt)
	{
		this.UnEnablePanel();
		this.ActivityRankPanel.SetActive(true);
		if (this.ui_ActivityRank)
		{
			this.ui_ActivityRank.OpenPanel();
		}
	}

	#region 排名活动奖励
	/// <summary>
	/// Adds one row per DataActicverank entry without clearing earlier rows, choosing the reward
	/// column by activity type: 1 uses Award3, 2 Award1, 3 Award2; any other type leaves the row
	/// with no reward items.
	/// </summary>
	public void InitRewardItemList(int _activityRankID)
	{
		DataActicvetime actiRank = DataActicvetime.getData(_activityRankID);
		if (actiRank == null) { return; }
		int type = actiRank.getType();
		PrintLog.Print("过来了" + type);
		List<DataActicverank> AllReward = DataActicverank.getAllData();
		for (int i = 0; i < AllReward.Count; i++)
		{
			DataActicverank data = AllReward[i];
			GameObject Item = GameObject.Instantiate(this.RankRewardHItem);
			Item.transform.parent = this.RankRewardHItemGrid.transform;
			Item.transform.localPosition = Vector3.zero;
			Item.transform.localScale = Vector3.one;
			Item.SetActive(true);

			Image img = InterfaceHelper.GetComponent<Image>(Item.transform, "RankNumImg");
			TextMeshProUGUI num = InterfaceHelper.GetComponent<TextMeshProUGUI>(Item.transform, "RankNumStr");
			img.gameObject.SetActive(false);
			num.gameObject.SetActive(false);
			// Example: min 2 and max 2 show the rank image for 2; min 5 and max 5 show "5"; min 4
			// and max 10 show "4-10".
			if (data.getMin() == data.getMax())
			{
				if (data.getMin() <= 3)
				{
					img.gameObject.SetActive(true);
					AtlasHelper.SetTextureByTeam(img, data.getMin());
				}
				else
				{
					num.gameObject.SetActive(true);
					num.text = data.getMin().ToString();
				}
			}
			else
			{
				num.gameObject.SetActive(true);
				num.text = data.getMin() + "-" + data.getMax();
			}

			GameObject GridGroup = InterfaceHelper.FindChid(Item.transform, "RewardItemGrid");
			// The RewardItem child acts as a template and is cloned once per drop into the same
			// grid.
			GameObject ItemBtn = InterfaceHelper.FindChid(Item.transform, "RewardItemGrid/RewardItem");
			List<DataDrop> pay = new List<DataDrop>();
			if (type == 1)
			{
				pay = XSingleton<DataHelper>.Singleton.GetDrop(data.getAward3());
			}
			else if (type == 2)
			{
				pay = XSingleton<DataHelper>.Singleton.GetDrop(data.getAward1());
			}
			else if (type == 3)
			{
				pay = XSingleton<DataHelper>.Singleton.GetDrop(data.getAward2());
			}
			for (int j = 0; j < pay.Count; j++)
			{
				DataDrop drop = pay[j];
				GameObject itemBtn = UnityEngine.Object.Instantiate(ItemBtn);
				itemBtn.transform.parent = GridGroup.transform;
				itemBtn.transform.localPosition = Vector3.zero;
				itemBtn.transform.localScale = Vector3.one;
				itemBtn.SetActive(true);
				Image Icon = InterfaceHelper.GetComponent<Image>(itemBtn.transform, "Icon");
				AtlasHelper.SetTexture(Icon, drop.getType(), drop.getItem());
				TextMeshProUGUI Num = InterfaceHelper.GetComponent<TextMeshProUGUI>(itemBtn.transform, "Num");
				Num.text = drop.getNum() + "";
			}
		}
	}

	public void OpenRewardPanel()
	{
		this.RewardPanel.SetActive(true);
	}

	public void CloseRewardPanel()
	{
		this.RewardPanel.SetActive(false);
	}
	#endregion

	/// <summary>
	/// Does nothing while the window is inactive; ev.data must be a boxed int, mapped 0 to tasks, 1
	/// to sign-in and 2 to ranking. Only the panel changes; the button highlight is left as it was.
	/// </summary>
	private void OpenWindowGoToTab(EventData ev)
	{
		if (this.Active)
		{
			int type = (int)ev.data;
			if (type == 0)
			{
				this.InitSevenTask(null);
			}
			else if (type == 1)
			{
				this.InitSevenSignin(null);
			}
            else if(type == 2)
            {
				this.InitActivityRank(null);
			}
		}
	}
}

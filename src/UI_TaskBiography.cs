/*
 * Shows a hero's biography quest chain: when TaskManager has no biography hero it shows an
 * empty-state panel, otherwise the hero icon, a scrolling list of story text, the current step's
 * name, rewards, goal text and progress. Init must run first to cache the child widgets that Open
 * and UpdateData use. Open hooks the three buttons and two EventManager events, and OnDisable
 * unhooks them. UpdateData rebuilds the whole view from TaskManager state, whether the panel has
 * just opened or an "UpdateBiographyData" event has fired. The reward slots and the tip handlers
 * share the skill id, skill level and drop list that UpdateData stores.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using BRIRINIA;
using SuperScrollView;
using Org.Star.Io.Protobuf;
using TMPro;
using WorldMap;
using network.socket;
using SyvaTro;

public class UI_TaskBiography : MonoBehaviour
{
	private Slider pgSlider;
	private GameObject quit;
	private GameObject complete;
	private GameObject go;
	private TextMeshProUGUI quitTex;
	private TextMeshProUGUI completeTex;
	private TextMeshProUGUI goTex;
	private Text pagename;
	private Text condition;
	private Text pg;
	private Text nottask;
	private Text rewardtex;
	private DataHerobasic heroBasic;
	private Image icon;
	[SerializeField]
	private List<GameObject> rewards;
	private List<DataDrop> dataDrops;
	private int dropskillid;
	private int dropskilllv;
	[SerializeField]
	private LoopListView2 show;
	private GameObject contentPanel;
	private GameObject notContentPanel;

	public void Init()
	{
		contentPanel = InterfaceHelper.FindChid(base.transform, "content");
		notContentPanel = InterfaceHelper.FindChid(base.transform, "notcontent");

		// The list view starts with whatever description count TaskManager holds now; UpdateData
		// resets the count after rebuilding the descriptions.
		show.InitListView(XSingleton<TaskManager>.Singleton.BiographyDesNum, loopOnGetItemByIndex);

		quit = InterfaceHelper.FindChid(contentPanel.transform, "quit");
		complete = InterfaceHelper.FindChid(contentPanel.transform, "complete");
		go = InterfaceHelper.FindChid(contentPanel.transform, "go");
		quitTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(quit.transform, "Text");
		completeTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(complete.transform, "Text");
		goTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "Text");
		nottask = InterfaceHelper.GetComponent<Text>(notContentPanel.transform, "Text");

		rewardtex = InterfaceHelper.GetComponent<Text>(contentPanel.transform, "rewardtex");
		pagename = InterfaceHelper.GetComponent<Text>(contentPanel.transform, "pagename");
		condition = InterfaceHelper.GetComponent<Text>(contentPanel.transform, "condition");
		pg = InterfaceHelper.GetComponent<Text>(contentPanel.transform, "pg");

		icon = InterfaceHelper.GetComponent<Image>(contentPanel.transform, "iconbg/icon");
		pgSlider = InterfaceHelper.GetComponent<Slider>(contentPanel.transform, "progress");

		rewardtex.text = CodeHelper.GetWord(50052);
		quitTex.text = CodeHelper.GetWord(100234);
		completeTex.text = CodeHelper.GetWord(95017);
		goTex.text = CodeHelper.GetWord(107005);
		nottask.text = CodeHelper.GetWord(95077);
	}

	public void Open()
	{
		ExtensionUtil.AddClickEvent(this.quit, new UnityAction(this.Quit));
		ExtensionUtil.AddClickEvent(this.complete, new UnityAction(this.Complete));
		ExtensionUtil.AddClickEvent(this.go, new UnityAction(this.Go));
		XSingleton<EventManager>.Singleton.Subscrib("UpdateBiographyData", new EventManager.EventHandler(this.UpdateBiographyData));
		XSingleton<EventManager>.Singleton.Subscrib("BiographyStartDialog", new EventManager.EventHandler(this.BiographyStartDialog));
		UpdateData();
	}

	public void OnDisable()
	{
		ExtensionUtil.RemoveClickEvent(this.quit, new UnityAction(this.Quit));
		ExtensionUtil.RemoveClickEvent(this.complete, new UnityAction(this.Complete));
		ExtensionUtil.RemoveClickEvent(this.go, new UnityAction(this.Go));
		XSingleton<EventManager>.Singleton.unSubscrib("UpdateBiographyData", new EventManager.EventHandler(this.UpdateBiographyData));
		XSingleton<EventManager>.Singleton.unSubscrib("BiographyStartDialog", new EventManager.EventHandler(this.BiographyStartDialog));
	}

	/// <summary>
	/// The event carries three ints: a type, a value used to read a DataBiography row, and the next
	/// biography id.
	/// </summary>
	void BiographyStartDialog(EventData ev)
	{
		int type = (int)ev.datas[0];
		int heroId = (int)ev.datas[1];
		int tmpCurid = (int)ev.datas[2];

		// For type 120005 the reward popup is queued first, and the next step's opening dialog
		// runs only from its callback, after the popup. A next id of 0 or less starts no dialog.
		if (type == 120005) {
			DataBiography db = DataBiography.getData (heroId);
			List<RewardItemInfo> drops = new List<RewardItemInfo> ();
			// Collects every drop row whose drop group equals the biography's reward group, each
			// row becoming one popup entry.
			foreach (DataDrop dd in DataDrop.getAllData ()) {
				if (dd.getDrop () == db.getReward ()) {
					RewardItemInfo info = new RewardItemInfo ();
					info.id = dd.getItem ();
					info.num = dd.getNum ();
					info.ItemType = dd.getType ();
					drops.Add (info);
				}
			}
			XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList (drops, delegate {
				if (tmpCurid > 0) {
					XSingleton<TaskManager>.Singleton.BiographyDialog (DataBiography.getData (tmpCurid).getDialogstart ());
				}
			});
		} else if (type == 120008) {
			XSingleton<TaskManager>.Singleton.BiographyDialog (DataBiography.getData (tmpCurid).getDialogstart ());
		}
	}

	/// <summary>
	/// Item provider for LoopListView2: a null return for an index outside the count or for a null
	/// description shows no item there.
	/// </summary>
	LoopListViewItem2 loopOnGetItemByIndex(LoopListView2 listView, int index)
	{
		if (index < 0 || index >= (int)XSingleton<TaskManager>.Singleton.BiographyDesNum)
		{
			return null;
		}
		String itemData = XSingleton<TaskManager>.Singleton.biographysDes[index];
		if (itemData == null)
		{
			return null;
		}
		LoopListViewItem2 item = listView.NewListViewItem("item");
		ListBiographyItem itemScript = item.GetComponent<ListBiographyItem>();
		// Pooled items are reused, so Init runs only once per item object, guarded by
		// IsInitHandlerCalled.
		if (item.IsInitHandlerCalled == false)
		{
			item.IsInitHandlerCalled = true;
			itemScript.Init();
		}
        itemScript.SetItemData(itemData, index);
        return item;
	}

	/// <summary>
	/// Shows a two-text tip with QuitOK as its callback, so the give-up request is sent only
	/// through that callback.
	/// </summary>
	void Quit()
	{
		CodeHelper.Common2Tip(CodeHelper.GetWord(107015), CodeHelper.GetWord(95074), null, this.QuitOK);
	}

	void QuitOK()
	{
		CGiveUpQuest message = new CGiveUpQuest ();
		NetWorkEventMgr.GetInstance().SendMessage(message);
	}

	void Complete()
	{
		// The request is sent only while a biography step id above 0 is set.
		if (XSingleton<TaskManager>.Singleton.biographyID > 0) {
			CCompleteBiography message = new CCompleteBiography ();
			NetWorkEventMgr.GetInstance(). SendMessage(message);
		}
	}

	void Go()
	{
		DataBiography db = DataBiography.getData (XSingleton<TaskManager>.Singleton.biographyID);
		// A monster position id above 0 is turned into a world position, and its x and z go to
		// Goto as truncated ints. Without one, Goto gets only the forward id. Both branches close
		// the task window first.
		if (XSingleton<TaskManager>.Singleton.biographyMonster > 0) {
			Vector3 ve = XSingleton<MapManager>.Singleton.PosIDTurnVec3 (XSingleton<TaskManager>.Singleton.biographyMonster);

			XSingleton<WindowManager>.Singleton.DestroyWindowByName ("task/UI_TaskDailyAndAchievement");
			XSingleton<TaskForwardManager>.Singleton.Goto (db.getForward (), (int)ve.x, (int)ve.z);
		} else {
			XSingleton<WindowManager>.Singleton.DestroyWindowByName ("task/UI_TaskDailyAndAchievement");
			XSingleton<TaskForwardManager>.Singleton.Goto (db.getForward ());
		}
	}

	void UpdateBiographyData(EventData ev)
	{
		// Refreshes the parent window's red points before rebuilding this view.
		UI_TaskDailyAndAchievement.Instance().InitRedPoint();
		UpdateData();
	}

	void UpdateData()
	{
		// A hero id of 0 or less means no active biography, so only the empty-state panel is
		// shown.
		if (XSingleton<TaskManager>.Singleton.biographyHeroID <= 0) {
			notContentPanel.SetActive (true);
			contentPanel.SetActive (false);
			return;
		} else {
			notContentPanel.SetActive (false);
			contentPanel.SetActive (true);
		}
		// Empties the list and hides the buttons, goal text and every reward slot, so only what
		// this step sets below becomes visible.
		show.SetListItemCount (0, false);

		quit.SetActive (false);
		this.condition.gameObject.SetActive (false);
		this.complete.SetActive (false);
		this.go.SetActive (false);

		for (int i = 0; i < this.rewards.Count; i++) {
			this.rewards [i].SetActive (false);
		}
		this.heroBasic = DataHerobasic.getData (XSingleton<TaskManager>.Singleton.biographyHeroID);

		AtlasHelper.SetTexture (this.icon, this.heroBasic.getIcon ());

		int biographyId = XSingleton<TaskManager>.Singleton.biographyID;
		// Fills TaskManager.biographys for the hero's biography group. The end-id fallback, the
		// description build and the current-step lookup below all read that list, so this call has
		// to come first.
		XSingleton<TaskManager>.Singleton.GetBiographysByGroup (this.heroBasic.getBiography ());

		// An id of -1 is replaced by the id GetBiographyEndID picks from the group list.
		if(biographyId == -1){
			biographyId = XSingleton<TaskManager>.Singleton.GetBiographyEndID (XSingleton<TaskManager>.Singleton.biographys);
		}
		XSingleton<TaskManager>.Singleton.GetBiographyDesById (XSingleton<TaskManager>.Singleton.biographys, biographyId, this.heroBasic.getPreface ());

		// The new description count is applied, the shown items are refreshed, and the view
		// scrolls to the last entry.
		this.show.SetListItemCount (XSingleton<TaskManager>.Singleton.BiographyDesNum, false);
		this.show.RefreshAllShownItem ();
		this.show.MovePanelToItemIndex (XSingleton<TaskManager>.Singleton.BiographyDesNum - 1, 0f);
		
		DataBiography curBiography = XSingleton<TaskManager>.Singleton.GetBiographyByID (XSingleton<TaskManager>.Singleton.biographys, biographyId);
        this.pagename.text = DataQuestword.getData(curBiography.getName()).getWord();
        
		quit.SetActive (true);
        
		// An upgrade value of -1 means the step gives no skill. Otherwise slot 0 shows that
		// skill's icon and "Lv." plus its level, and the id and level are kept for SkillTips.
		if (curBiography.getUpgrade() != -1) {

			Image bgimg = InterfaceHelper.GetComponent<Image> (rewards [0].transform, "icon");
			TextMeshProUGUI txt = InterfaceHelper.GetComponent<TextMeshProUGUI> (rewards [0].transform, "Text");
			dropskillid = curBiography.getUpgrade ();
			dropskilllv = curBiography.getSkilllv ();

			AtlasHelper.SetTexture (bgimg, DataHeroskill.getData (dropskillid).getIcon ());
			txt.text = "Lv." + dropskilllv;

			rewards [0].SetActive (true);
		}
		dataDrops = XSingleton<DataHelper>.Singleton.GetDrop (curBiography.getReward ());
		// Drop i goes into slot i+1 because slot 0 is kept for the skill. For example, two drops
		// fill slots 1 and 2. A slot that is already active is left as it is.
		for (int i = 0; i < dataDrops.Count; i++) {
			DataDrop drop = dataDrops [i];
            
			if ( rewards[(i+1)].activeSelf){
				continue;
			}
            
			Image outer = rewards [(i+1)].GetComponent<Image>();
			Image icon = InterfaceHelper.GetComponent<Image> (rewards [(i+1)].transform, "icon");
			TextMeshProUGUI txt = InterfaceHelper.GetComponent<TextMeshProUGUI> (rewards [(i+1)].transform, "Text");
                 
             DataProp prop = DataProp.getData(drop.getItem()); 

			AtlasHelper.SetTexture (icon,  prop.getIcon ());
			AtlasHelper.SetColorTexture (outer, prop.getColor ());
			txt.text = drop.getNum ().ToString ();

			rewards [(i + 1)].SetActive (true);
        }

		this.condition.gameObject.SetActive (true);

		// A count of -1 marks the goal as reached. The complete button is shown and progress reads
		// full: with a target of 5 the text is "5/5" and the slider is 1 of 1.
		if (XSingleton<TaskManager>.Singleton.biographyCount == -1) {
			this.complete.SetActive (true);
			this.condition.text = CodeHelper.GetWord(95078) + string.Format (DataQuestword.getData (curBiography.getTargettext ()).getWord ()
					, curBiography.getValue1 ()
					, curBiography.getValue2 ()
			);
			this.pg.text = string.Format ("{0}/{1}", curBiography.getValue2 (), curBiography.getValue2 ());

			this.pgSlider.minValue = 0f;
			this.pgSlider.maxValue = 1f;
			this.pgSlider.value = 1f;

		} else {
			// In progress, the go button is shown and the slider runs from 0 to the target. With
			// count 3 and target 5 the text is "3/5" and the slider value is 3.
			this.go.SetActive (true);
			this.condition.text = CodeHelper.GetWord(95078) + string.Format (DataQuestword.getData (curBiography.getTargettext ()).getWord ()
					, curBiography.getValue1 ()
					, curBiography.getValue2 ()
			);
			this.pg.text = string.Format ("{0}/{1}", XSingleton<TaskManager>.Singleton.biographyCount, curBiography.getValue2 ());

			this.pgSlider.minValue = 0f;
			this.pgSlider.maxValue = curBiography.getValue2 ();
			this.pgSlider.value = XSingleton<TaskManager>.Singleton.biographyCount;
		}
    }


	public void PropTips(GameObject o)
	{
		// The clicked slot's object name is parsed as its slot number and shifted by one to match
		// the slot i+1 layout. A slot named "2" reads dataDrops[1].
		int num = int.Parse(o.name);
        DataProp prop = DataProp.getData(this.dataDrops[num-1].getItem());

		XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP,prop.getId() ,o.transform );
	}
	public void SkillTips(GameObject o)
	{
		// Uses the skill id and level stored by UpdateData to build the tip description at that
		// level.
		dataInfo info = XSingleton<DataHelper>.Singleton.GetSkillData(this.dropskillid);
		DataHeroskill skill = DataHeroskill.getData(this.dropskillid);
		info.des = XSingleton<DataHelper>.Singleton.GetSkillDes(skill, this.dropskilllv);
		XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(info, o.transform);
	}
}

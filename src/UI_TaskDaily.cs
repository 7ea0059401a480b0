/*
 * Builds the daily task page: an activity progress bar, six stage reward icons, and one card for
 * each open daily quest, cloned from a template. Init caches widgets and hooks the icon clicks
 * only on its first call, when txt is still null. Later calls only refresh the bar, icons and
 * cards. Clicking a stage icon whose threshold is met and whose reward is unclaimed sends a claim
 * request and records the expected reward id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using TMPro;
using network.socket;
using SyvaTro;

public class UI_TaskDaily : MonoBehaviour
{
	[SerializeField]
	private GameObject taskCard;

	private TextMeshProUGUI txt;
	private TextMeshProUGUI num;
	private Slider progress;
	private List<Image> pressentList = new List<Image>();

	void Start()
	{
	}

	void Update()
	{
	}

	void OnDestroy()
	{
	}

	public void Init()
	{
		if (txt == null) {
			txt = InterfaceHelper.GetComponent<TextMeshProUGUI> (base.transform, "up/titleBg/Text");
			num = InterfaceHelper.GetComponent<TextMeshProUGUI> (base.transform, "up/completenessIcon/Text");
			progress = InterfaceHelper.GetComponent<Slider> (base.transform, "up/Slider");

			// The loop from 1 to 6 looks up "pressent1" to "pressent6", and list position i-1
			// holds icon i.
			for (int i = 1; i < 7; i++) {
				Image pressent = InterfaceHelper.GetComponent<Image> (base.transform, "up/pressent/pressent" + i);
				pressentList.Add (pressent);
				ExtensionUtil.AddClickEvent (pressentList [i - 1].gameObject, new UnityAction<BaseEventData> (this.pressentHandler));
			}
		}
		// Progress is capped at 1 when activity reaches row 82's value. Below that it is a float
		// ratio, for example 60 of 100 gives 0.6, with the *1.0f avoiding integer division.
		if (XSingleton<TaskManager>.Singleton.active >= DataValue.getData (82).getNum ())
			progress.value = 1;
		else
			progress.value = XSingleton<TaskManager>.Singleton.active / (DataValue.getData (82).getNum () * 1.0f);
		
		pressent ();

		num.text = XSingleton<TaskManager>.Singleton.active.ToString ();
		txt.text = CodeHelper.GetWord(107003);

		List<KeyValuePair<int, DailyQuestInfo>> dic = XSingleton<TaskManager>.Singleton.GetDailyQuest ();
		int index = 0;
		foreach (KeyValuePair<int, DailyQuestInfo> kvp in dic) {
			// Quests with open == -1 get no card.
			if (kvp.Value.open == -1)
				continue;
            
			GameObject item = null;
			// A card is found by its quest id as its object name and reused. Otherwise a clone of
			// the template is made under the same parent and named with that id.
			Transform tran = taskCard.transform.parent.Find (kvp.Value.id.ToString ());
			if (tran == null) {
				item = UnityEngine.Object.Instantiate (taskCard);
				item.transform.parent = taskCard.transform.parent;
				item.transform.localPosition = Vector3.zero;
				item.transform.localScale = Vector3.one;
				item.name = kvp.Value.id.ToString ();
			} else {
				item = tran.gameObject;
			}

			// Sibling order follows the list order, counting only the quests that get shown.
			item.transform.SetSiblingIndex (index);
			index = index + 1;

			item.SetActive (true);

			UI_TaskDailyCard ta = InterfaceHelper.GetComponent<UI_TaskDailyCard>(item.transform);
			ta.Init (kvp);
		}
	}

	public void pressent(){
        // Reads the first six DataDailynum rows by position. A stage whose threshold is met shows
        // one of two icons, depending on GetActiveStage, and only in the false case is its
        // animator turned on. A stage below its threshold is grayed.
        List<DataDailynum> list = DataDailynum.getAllData ();
		for (int i = 0; i < 6; i++) {
			Animator ani = pressentList[i].GetComponent<Animator>();
			ani.enabled = false;
			if (list [i].getNum () <= XSingleton<TaskManager>.Singleton.active) {
				if(XSingleton<TaskManager>.Singleton.GetActiveStage (i + 1)){
					CodeHelper.SetShader (pressentList[i], eBtnEffectTpye.None);
					AtlasHelper.SetTextureByPath (pressentList [i],"TaskAtlas","mission_icon_02");
				}else{
					CodeHelper.SetShader (pressentList[i], eBtnEffectTpye.None);
					AtlasHelper.SetTextureByPath (pressentList [i],"TaskAtlas","mission_icon_01");
					ani.enabled = true;
				}
			} else {
				CodeHelper.SetShader (pressentList[i], eBtnEffectTpye.Gray);
			}
		}
	}
		
	private void pressentHandler(BaseEventData evt)
	{
       
		PointerEventData data = (PointerEventData)evt;
		string name = data.pointerPress.name;
		// The stage number is the last character of the clicked object's name, so "pressent3"
		// gives 3. Only one digit is read.
		string id = name.Substring (name.Length - 1, 1);

		// The request goes out only when GetActiveStage is false for that stage and current
		// activity meets the stage's threshold.
		if ( !XSingleton<TaskManager>.Singleton.GetActiveStage(int.Parse(id)) && DataDailynum.getData(int.Parse(id)).getNum ()<=XSingleton<TaskManager>.Singleton.active ){
			CActiveAward message = new CActiveAward ();
			message.Awardid = int.Parse (id);
			NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CActiveAward);
			XSingleton<TaskManager>.Singleton.rewardID = DataDailynum.getData(int.Parse(id)).getReward();
		}
	}
}

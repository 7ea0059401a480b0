/*
 * Fills a dialog with one machine's stats, skills, part slots, type labels and a 3D model.
 * InitPanelInfo is the entry point: it fetches the MachineData from HeroManager and totals part
 * abilities and change values into a table of bonuses keyed by attribute code. It then writes
 * every text field and attaches click handlers that open tooltips through UI_BubbleModel. Last, it
 * swaps in a new model through ShowTargetModel, which destroys any previous one first. Enter wires
 * the close button, and CloseUI destroys the dialog through WindowManager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_MachineInfoPanel : BaseDialog
{
    /// <summary>
    /// Fetched in InitPanelInfo; of the methods shown, only that one reads it.
    /// </summary>
    MachineData machineData;
	/// <summary>
	/// Model currently shown; set only in the load callback and destroyed by ClearMachineModel.
	/// </summary>
	GameObject machineModel;
	public GameObject MachineModelPatent;
	public TMPro.TextMeshProUGUI MachineName;
	public TMPro.TextMeshProUGUI MachineLv;
	public TMPro.TextMeshProUGUI MachineDes;
	/// <summary>
	/// Entries 0 to 9 are written, so at least ten are needed.
	/// </summary>
	public TMPro.TextMeshProUGUI[] RightDownInfoTextArray;
	/// <summary>
	/// Indexed by position in ValCodes, like ClickIconAttrTips, so both need at least ten entries.
	/// </summary>
	public TMPro.TextMeshProUGUI[] AdditionStrArray;
	public Image[] ClickIconAttrTips;
	public Button UI_Close;
	/// <summary>
	/// Indexed by skill position, like SkillLvArray, so both need as many entries as the machine
	/// record has skills.
	/// </summary>
	public Image[] SkillItemArray;
	public TMPro.TextMeshProUGUI[] SkillLvArray;
	public LeftPartItemCtrl[] LeftPartItemCtrlArray;
	public TMPro.TextMeshProUGUI AtkTypeStr;
	public TMPro.TextMeshProUGUI DefTypeStr;
	public TMPro.TextMeshProUGUI DistanceTypeStr;
	public TMPro.TextMeshProUGUI SpeedTypeStr;
	public Image AtkTypeIcon;
	public Image DefTypeIcon;
	public Image DistanceIcon;
	public Image SpeedTypeIcon;
	public override void Init() {
		base.Init();
		InitEvt();		
	}
	void InitEvt(){
	}

	void RemoveEvt(){
	}

	public override void Enter() {
		base.Enter();
		// Attaches the close handler each time the dialog is entered.
		AddListener();
	}

	public void InitPanelInfo(int _machineID)
    {
		// The result is dereferenced without a check, so the ID must resolve to existing data.
		machineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
		Dictionary<int,int> machineAttrs = new Dictionary<int, int>();
		// Only slots whose durable value under the same key is above zero add their part's
		// ability. Two parts with abilities of one type worth 5 and 3 give that type 8.
		foreach(var _item in machineData.groove){
			if(machineData.durable[_item.Key] > 0){
				BRIRINIA.DataParts dataPart = BRIRINIA.DataParts.getData(_item.Value);
				BRIRINIA.DataAbility dataAbility = BRIRINIA.DataAbility.getData(dataPart.getAbility());
				
				if(machineAttrs.ContainsKey(dataAbility.getType())){
            		machineAttrs[dataAbility.getType()] += dataAbility.getNum();
				}else{
					machineAttrs.Add(dataAbility.getType(),dataAbility.getNum());
				}
				
			}
		}
		// Change values add onto the same table, keyed directly by attribute code. For example, 8
		// from parts plus a change of 2 gives 10.
		foreach(var _item in machineData.change){
			 if(machineAttrs.ContainsKey(_item.Key)){
            	machineAttrs[_item.Key] += _item.Value;
			 }else{
				 machineAttrs.Add(_item.Key,_item.Value);
			}
		}
		// Position i in this list drives AdditionStrArray[i] and ClickIconAttrTips[i].
		var ValCodes =new int[]{ 
			8,  
			13,  
			17,  
			24,  
			34,  
			18,  
			19,  
			20,  
			25,  
			35  
			};
		for (int i = 0; i < ValCodes.Length; i++)
		{
			var _code = ValCodes[i];
			// Only positive totals are shown, as "+10". Missing, zero or negative totals leave the
			// label empty.
			if(machineAttrs.ContainsKey(_code) && machineAttrs[_code] > 0){
				AdditionStrArray[i].text ="+"+machineAttrs[_code];
			}else{
				AdditionStrArray[i].text = string.Empty;
			}
			// Declared inside the loop body, so each delegate captures its own code and icon, not
			// the last one.
			int attrID = _code;
			var ClickIcon = ClickIconAttrTips[i];
			EventTriggerListener.Get(ClickIcon.gameObject).onClick = null;
			if(ClickIconAttrTips.Length > i){			
				EventTriggerListener.Get(ClickIcon.gameObject).onClick = delegate(GameObject go) {
					XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(attrID, 1, ClickIcon.transform);
				};
			}
		}
		RightDownInfoTextArray[0].text = machineData.GetEndAttack().ToString();
		RightDownInfoTextArray[1].text = machineData.GetEndDefense().ToString();
		RightDownInfoTextArray[2].text = machineData.GerEndHp().ToString();
		RightDownInfoTextArray[3].text = machineData.GetCrit().ToString();
		RightDownInfoTextArray[4].text = machineData.GetEndCarry().ToString();
		RightDownInfoTextArray[5].text = machineData.GetStr().ToString();
		RightDownInfoTextArray[6].text = machineData.GetMana().ToString();
		RightDownInfoTextArray[7].text = machineData.GetAgi().ToString();
		RightDownInfoTextArray[8].text = machineData.GetParry().ToString();
		RightDownInfoTextArray[9].text = machineData.GetBroken().ToString();
		// Looked up by the machine's level; its skill list gives the base level for each skill
		// position.
		BRIRINIA.DataMachinechange dataMachinechange = BRIRINIA.DataMachinechange.getData(machineData.machineLv);
		BRIRINIA.DataMachine dataMachine = BRIRINIA.DataMachine.getData(machineData.hero_id);
		MachineDes.text = CodeHelper.GetWord(dataMachine.getDes());
		int addlv = GetPartsAddLv(machineData.hero_id);
		for (int i = 0; i < dataMachine.getSkill().Count; i++)
		{
			BRIRINIA.DataHeroskill dataSkill = BRIRINIA.DataHeroskill.getData(dataMachine.getSkill()[i]);
			AtlasHelper.SetTexture(SkillItemArray[i],dataSkill.getIcon());
			SkillItemArray[i].gameObject.SetActive(true);
			int skillID = dataMachine.getSkill()[i];
			// The parts bonus lifts every skill. A base of 3 with addlv 2 gives 5, shown on the
			// label and passed to the tooltip.
			int skillLV = dataMachinechange.getSkill()[i] + addlv;
			Transform clickTrans = SkillItemArray[i].transform;
			EventTriggerListener.Get(SkillItemArray[i].gameObject).onClick = null;
			EventTriggerListener.Get(SkillItemArray[i].gameObject).onClick = delegate(GameObject go) {
				OnClickSkill(skillID,skillLV,clickTrans);
			};
			// A base level of 0 greys the icon and blanks the label, but the click handler is
			// still attached.
			if(dataMachinechange.getSkill()[i] != 0){
				CodeHelper.SetShader(SkillItemArray[i],eBtnEffectTpye.None);
				SkillLvArray[i].text = (dataMachinechange.getSkill()[i] + addlv).ToString();
			}else{
				CodeHelper.SetShader(SkillItemArray[i],eBtnEffectTpye.Gray);
				SkillLvArray[i].text = string.Empty;
			}
		}
		for (int i = 0; i < LeftPartItemCtrlArray.Length; i++)
		{
			// Slots are numbered from 1.
			LeftPartItemCtrlArray[i].SetInfo(i+1,_machineID,this);
		}
		AtkTypeStr.text = CodeHelper.GetAtkTypeStr(dataMachine.getAtktype());
		DefTypeStr.text = CodeHelper.GetDefTypeStr(dataMachine.getDeftype());
		DistanceTypeStr.text = CodeHelper.GetDistancekTypeStr(dataMachine.getDistance());
		SpeedTypeStr.text = dataMachine.getSpeed().ToString();
		EventTriggerListener.Get(AtkTypeIcon.gameObject).onClick = null;
		EventTriggerListener.Get(AtkTypeIcon.gameObject).onClick = delegate(GameObject go) {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(6, dataMachine.getAtktype(), AtkTypeIcon.transform);
		};
		EventTriggerListener.Get(DefTypeIcon.gameObject).onClick = null;
		EventTriggerListener.Get(DefTypeIcon.gameObject).onClick = delegate(GameObject go) {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(11, dataMachine.getDeftype(), DefTypeIcon.transform);
		};
		EventTriggerListener.Get(DistanceIcon.gameObject).onClick = null;
		EventTriggerListener.Get(DistanceIcon.gameObject).onClick = delegate(GameObject go) {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(21, dataMachine.getDistance(), DistanceIcon.transform);
		};
		EventTriggerListener.Get(SpeedTypeIcon.gameObject).onClick = null;
		EventTriggerListener.Get(SpeedTypeIcon.gameObject).onClick = delegate(GameObject go) {
			XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(37, dataMachine.getSpeedtype(), SpeedTypeIcon.transform);
		};
		// The displayed level comes from the build manager, not from machineData.machineLv.
		int totalLv = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel(1036);
		MachineName.text = CodeHelper.GetWord(dataMachine.getName());
		MachineLv.text = "Lv."+totalLv;
		ShowTargetModel(_machineID);
    }

	/// <summary>
	/// Sums getScore over every groove part, ignoring durability unlike the attribute loop, and
	/// divides by 12 as an integer. A total of 30 gives 2, and 11 gives 0. Missing data gives 0.
	/// </summary>
	int GetPartsAddLv(int _machineID){
		int addlv = 0;
		int totalScore = 0;
		MachineData machineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);	
		if(machineData != null){
			Dictionary<int, int> groove = machineData.groove;
			foreach (var kv in groove) {
					BRIRINIA.DataParts dataParts = BRIRINIA.DataParts.getData(kv.Value);
					totalScore += dataParts.getScore();
			}
			addlv = totalScore / 12;
			return addlv;
		}
		return addlv;
	}

	private void OnClickSkill(int SkillID,int lv,Transform transform) 
	{
		// The des of the fetched record is overwritten with the description for the given level
		// before the box opens.
		dataInfo dataskill = XSingleton<DataHelper>.Singleton.GetSkillData(SkillID);
		BRIRINIA.DataHeroskill dataSkill = BRIRINIA.DataHeroskill.getData(SkillID);
		dataskill.des = XSingleton<DataHelper>.Singleton.GetSkillDes(dataSkill, lv);
		XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(dataskill, transform);

	}

	private void ShowTargetModel(int _machineID){
		
		// The old model is cleared before loading, so only one model sits under
		// MachineModelPatent.
		ClearMachineModel();
		BRIRINIA.DataMachine dataMachine = BRIRINIA.DataMachine.getData(_machineID);
		string path = string.Empty;
		// An avatype other than 1, 2 or 3 leaves the path empty, so only the avatar name and
		// ".prefab" are loaded.
		if(dataMachine.getAvatype() == 1){
			path = CodeHelper.pHeroPath;
		}else if(dataMachine.getAvatype() == 2){
			path = CodeHelper.pMachinePath;
		}else if(dataMachine.getAvatype() == 3){
			path = CodeHelper.pSoldierPath;
        }
		Util.LoadOneResource(path + dataMachine.getAvatar() + ".prefab",delegate(LoadFile file){ 
            GameObject go = GameObject.Instantiate((GameObject)file._Data);
			
			go.transform.parent = MachineModelPatent.transform;
			// The scale is uniform at 100 times infoscale, so 0.5 gives 50 on each axis.
			go.transform.localScale = new Vector3(dataMachine.getInfoscale()*100,dataMachine.getInfoscale()*100,dataMachine.getInfoscale()*100);
			go.transform.localPosition = new Vector3(0,dataMachine.getInfohight(),0);
			int rotationY = dataMachine.getInforotation();
			go.transform.localEulerAngles = new Vector3(0,rotationY,0);
			CodeHelper.ChangeLayer(go.transform,"UI");

			// machineModel is set only here, so clearing before the callback runs finds nothing to
			// destroy.
			machineModel = go;
        },null);
	}

	private void ClearMachineModel(){
		if (machineModel != null)
		{
			// DestroyImmediate removes the old model at once instead of at the end of the frame.
			GameObject.DestroyImmediate(machineModel);
		}
		machineModel = null;	
	}
	void AddListener (){
		UI_Close.onClick.AddListener(CloseUI);
    }
	void CloseUI(){
		RemoveEvt();
		XSingleton<WindowManager>.Singleton.DestroyDialog("machine/UI_MachineInfoPanel");
    }
}

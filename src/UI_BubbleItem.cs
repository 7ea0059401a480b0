    /*
     * Fills a tooltip-style bubble with a part, an equipment item, or one of two fixed attribute
     * entries. It then sizes the background to fit the description and returns that size through
     * an out parameter. Each Set method reads rows from static data tables, writes localized words
     * into the text fields and sets icons through the atlas helper. The background height is a
     * fixed base plus the description's preferred height. Start runs an optional StartFunc once,
     * and Update runs an optional UpDateFunc at most about once per second.
     */
    using UnityEngine;
    using UnityEngine.UI;
    using BRIRINIA;
    using System;
    using System.Collections.Generic;
    public class UI_BubbleItem : MonoBehaviour
    {
    	public Text UI_ItemText;
    	public Text UI_Title;
    	public Text UI_Naijiu;
    	public Image UI_ItemBG;
    	public Image UI_Icon;
    	public Image UI_Color;
    	public GameObject PartAbilityItem;
	
	    public Action StartFunc;
	    public Action UpDateFunc;

	    public GameObject AbilityPfb;
	    public GameObject AbilityParent;
	    public Image EquipInfoBG;
	    public Text UI_NeedHeroLevelStr;
	    public Text UI_HeroIconStr;
	    public Image UI_HeroIcon;
	    public Image img1;
	    public Image img2;
	    public Image img3;
	    public Image img4;
    	/// <summary>
    	/// Update sets this flag when it runs UpDateFunc, and ResetCD clears it one second later.
    	/// While it is true, Update returns early, so the callback fires about once a second rather
    	/// than every frame.
    	/// </summary>
    	bool isClickCD;
    	void Start () {
         	if (StartFunc != null) {
	            StartFunc();
	        }
    	}

    	void ResetCD()
	    {
	        isClickCD = false;
	        CancelInvoke ("ResetCD");
	    }

    	// Update is called once per frame
    	void Update () {
    		if (isClickCD) {
    			return;
    		}
    		isClickCD = true;
    		// Invoke finds the method by name, so ResetCD must keep exactly this name.
    		Invoke ("ResetCD", 1f);
    		if (UpDateFunc != null) {
	            UpDateFunc();
	        }
    	}

    	public void SetPartItemInfo(int _partID,int _naijiu, out Vector2 vector2){
    		DataParts parts = DataParts.getData (_partID);
    		UI_Title.text = CodeHelper.GetWord (parts.getName ());
    		AtlasHelper.SetTexture (UI_Icon, parts.getIcon ());
    		AtlasHelper.SetColorTexture (UI_Color, parts.getColor ());

				// Shows localized word 100241 with the raw _naijiu number appended directly after
				// it.
				UI_Naijiu.text = CodeHelper.GetWord (100241) + _naijiu;

    		// The ability row is looked up twice from parts.getAbility(). Its number feeds both
    		// the ability row and the {0} placeholder of the description.
    		float num = DataAbility.getData (parts.getAbility ()).getNum ();
    		DataAttribute deAttribute = DataAttribute.getData (DataAbility.getData (parts.getAbility ()).getType ());
    		AtlasHelper.SetTexture (PartAbilityItem.transform.Find ("UI_Icon").GetComponent<Image> (), deAttribute.getIcon ());
    		PartAbilityItem.transform.Find ("UI_Num").GetComponent<TMPro.TextMeshProUGUI> ().text = num.ToString ();
    		string str = CodeHelper.GetWord (parts.getDes ());
    		str = string.Format (str, num.ToString ());
    		UI_ItemText.text = DataUtil.ConvertBreakLine(ref str);
    		// The height is 370 plus the text's preferred height, read right after the text is
    		// set. For example, a preferred height of 120 gives 460x490.
    		UI_ItemBG.GetComponent<RectTransform> ().sizeDelta = new Vector2 (460, 370 + UI_ItemText.preferredHeight);
    		vector2 = UI_ItemBG.GetComponent<RectTransform> ().sizeDelta;
    	}

    	public void SetEquipItemInfo(int equipID,int equipLv, out Vector2 vector2){
    		DataEquipment data = DataEquipment.getData (equipID);
    		UI_Title.text = CodeHelper.GetWord(data.getName()) + " + "+equipLv;
    		AtlasHelper.SetTexture (UI_Icon, data.getIcon ());
    		AtlasHelper.SetColorTexture (UI_Color, data.getColor ());
    		UI_NeedHeroLevelStr.text = CodeHelper.GetWord (95030) + data.getLimit1 ();
    		if (data.getLimit2 () != -1) {
    			UI_HeroIconStr.gameObject.SetActive (false);
    			UI_HeroIcon.gameObject.SetActive (true);
    			AtlasHelper.SetTextureByPath (UI_HeroIcon, "CommonAtlas", data.getLimit2().ToString());

    		} else {
    			UI_HeroIconStr.gameObject.SetActive (true);
    			UI_HeroIcon.gameObject.SetActive (false);
    		}
    		// Main stat value is basic plus grow times level. For example, basic 10, grow 3 and
    		// level 5 gives +25.
    		int num1 = data.getBasic () + data.getGrow () * equipLv;
    		GameObject obj = GameObject.Instantiate (AbilityPfb);
    		// Setting parent keeps the world position, so local position and scale are reset next.
    		// Each call adds new rows under AbilityParent without clearing earlier ones.
    		obj.transform.parent = AbilityParent.transform;
    		obj.SetActive (true);
    		obj.transform.localPosition = Vector3.zero;
    		obj.transform.localScale = Vector3.one;
    		DataAttribute deAttribute = DataAttribute.getData (data.getAttribute());
    		AtlasHelper.SetTexture (obj.transform.Find ("UI_Icon").GetComponent<Image> (), deAttribute.getIcon ());
    		obj.transform.Find ("UI_Num").GetComponent<TMPro.TextMeshProUGUI> ().text = "+"+num1.ToString ();

    		// num starts at 2 for the main stat row and gains 2 for each extra ability row, so
    		// num/2 is the row count.
    		int num = 2;
    		List<int> abilityLsit = data.getAbility ();
    		for (int i = 0; i < abilityLsit.Count; i++) {
    			// Slots holding -1 are skipped, adding neither a row nor height.
    			if (abilityLsit[i] != -1) {
    			GameObject item = GameObject.Instantiate (AbilityPfb);
    			item.transform.parent = AbilityParent.transform;
    			item.transform.localPosition = Vector3.zero;
    			item.transform.localScale = Vector3.one;
    			item.SetActive (true);
    			int AttId = DataAbility.getData (abilityLsit[i]).getType ();
    			string AbilityName = DataAttribute.getData (AttId).getName ();
    			string AbilityIcon = DataAttribute.getData (AttId).getIcon ();
    			int AbilityNum = DataAbility.getData (abilityLsit[i]).getNum ();
    			AtlasHelper.SetTexture (item.transform.Find ("UI_Icon").GetComponent<Image> (), AbilityIcon);
    			item.transform.Find ("UI_Num").GetComponent<TMPro.TextMeshProUGUI> ().text = "+"+AbilityNum;
    			num=num + 2;
  	  			}
    		}

    		string str = CodeHelper.GetWord(data.getDes());
    		// With no arguments, escaped braces such as {{ collapse to one brace, and any {0}
    		// placeholder in the text throws FormatException.
    		str = string.Format (str);
    		UI_ItemText.text = DataUtil.ConvertBreakLine(ref str);
    		// The height is 70 per row plus 350 plus the text height. For example, the main stat
    		// and two abilities give num 6, so 3 rows add 210.
    		UI_ItemBG.GetComponent<RectTransform> ().sizeDelta = new Vector2 (460, 70*(num/2) +100+ 250 + UI_ItemText.preferredHeight);
    		vector2 = UI_ItemBG.GetComponent<RectTransform> ().sizeDelta;
    	}

    	public void SetFightItemInfo(out Vector2 vector2){
    		UI_Title.text = CodeHelper.GetWord(50714);
    		string str = CodeHelper.GetWord(100420);
    		str = string.Format (str);
    		UI_ItemText.text = DataUtil.ConvertBreakLine(ref str);
    		// The fixed base here is 170 plus the text's preferred height.
    		UI_ItemBG.GetComponent<RectTransform> ().sizeDelta = new Vector2 (460, 270- 100 + UI_ItemText.preferredHeight);
    		vector2 = UI_ItemBG.GetComponent<RectTransform> ().sizeDelta;
    		AtlasHelper.SetAttributesTexture (UI_Icon, "shuxing_zhandouli");
    	}

    	public void SetSpeedItemInfo(out Vector2 vector2){
    		UI_Title.text = CodeHelper.GetWord(100421);
    		string str = CodeHelper.GetWord(100422);
    		str = string.Format (str);
    		UI_ItemText.text = DataUtil.ConvertBreakLine(ref str);
    		UI_ItemBG.GetComponent<RectTransform> ().sizeDelta = new Vector2 (460, 270- 100 + UI_ItemText.preferredHeight);
    		vector2 = UI_ItemBG.GetComponent<RectTransform> ().sizeDelta;
    		// Uses the same layout as SetFightItemInfo with different word ids and icon.
    		AtlasHelper.SetAttributesTexture (UI_Icon, "shuxing_yidongsudu");
    	}
    }

/*
 * Fills the production tab for one building: description, a 3D model, hourly and total figures,
 * and cards for active boosts. On its first call, Init caches its child widgets. It then destroys
 * the previous cards and replaces the model if the building's avatar differs, and loads the new
 * model asynchronously. The figures come from DataFarm and from the Farm entries cached in
 * UI_FarmlandModel. For mids 1020 to 1024, a card is added through SetInfo if the matching lord
 * buff's stored time is later than the server time.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using System.Collections.Generic;

public class UI_FarmlandMain : MonoBehaviour {
    /// <summary>
    /// Parent transform that the loaded building model is attached to.
    /// </summary>
    public GameObject ModelPatent;
    /// <summary>
    /// The loaded model; Init destroys it when its name differs from the new avatar, and OnDestroy
    /// removes it.
    /// </summary>
    private GameObject tmpClone;

    private Text desTxt;
    private TextMeshProUGUI hourNum;
    private TextMeshProUGUI totalNum;
    private TextMeshProUGUI hourtotalNum;
    private Text hourTxt;
    private Text totalTxt;
    private Text hourtotalTxt;
    private TextMeshProUGUI txt1;
    private TextMeshProUGUI txt2;
    private Image icon1;
    private Image icon2;

    /// <summary>
    /// Template card, cloned by SetInfo under the same parent.
    /// </summary>
    [SerializeField]
    private GameObject card;
    private List<GameObject> cards= new List<GameObject>();

    // Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(Build b, DataBuildbasic buildbasic, DataBuildlevel buildlevel)
    {
        // desTxt doubles as the first-call flag, because every widget reference is looked up
        // together in this block.
        if (desTxt == null)
        {
            desTxt = InterfaceHelper.GetComponent<Text>(transform, "bg/left/desbg/Text");
            GameObject upObj = transform.Find("bg/right/up").gameObject;
            hourNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(upObj.transform, "hour");
            totalNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(upObj.transform, "total");
            hourtotalNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(upObj.transform, "hourtotal");
            hourTxt = InterfaceHelper.GetComponent<Text>(upObj.transform, "null/hour");
            totalTxt = InterfaceHelper.GetComponent<Text>(upObj.transform, "null/total");
            hourtotalTxt = InterfaceHelper.GetComponent<Text>(upObj.transform, "null/hourtotal");
            txt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(upObj.transform, "bg/Text");
            txt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/right/down/bg/Text");
            icon1= InterfaceHelper.GetComponent<Image>(upObj.transform, "null/icon1");
            icon2 = InterfaceHelper.GetComponent<Image>(upObj.transform, "null/icon2");
        }

        // Old cards are destroyed so that repeated Init calls do not pile up cards.
        for (int i = 0; i < cards.Count; i++)
        {
            Destroy(cards[i].gameObject);
        }
        cards.Clear();

        // DestroyImmediate makes tmpClone compare equal to null straight away, so the load below
        // runs in the same call.
        if (tmpClone != null && tmpClone.transform.name != buildbasic.getAvatar())
        {
            DestroyImmediate(tmpClone);
        }
        if (tmpClone == null)
        {
            // The load is asynchronous, so the text and figures below are set before the model
            // appears.
            Util.LoadOneResource(CodeHelper.pCitybuildPath + buildbasic.getAvatar() + ".prefab", (file) =>
            {
                tmpClone = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                tmpClone.transform.parent = ModelPatent.transform;
                tmpClone.transform.localPosition = Vector3.zero;
                tmpClone.transform.localEulerAngles = new Vector3(0, 0, 0);
                // The model is scaled by 100, moved to the "UI" layer, has its PlacementObject
                // disabled and its "Prompt" and "Arrow" children hidden.
                tmpClone.transform.localScale = new Vector3(100, 100, 100);

                CodeHelper.ChangeLayer(tmpClone.transform, "UI");

                PlacementObject t = InterfaceHelper.GetComponent<PlacementObject>(tmpClone.transform);
                t.enabled = false;
                InterfaceHelper.FindChid(tmpClone.transform, "Prompt").SetActive(false);
                InterfaceHelper.FindChid(tmpClone.transform, "Arrow").SetActive(false);
            }, null);
        }

        desTxt.text = CodeHelper.GetWord(buildbasic.getDes());
        txt1.text = CodeHelper.GetWord(96020);
        txt2.text = CodeHelper.GetWord(96021);
        hourTxt.text = CodeHelper.GetWord(96011);
        totalTxt.text = CodeHelper.GetWord(96012);
        hourtotalTxt.text = CodeHelper.GetWord(96013);

        // The static farm row is keyed by building type and level, and its key sets both resource
        // icons.
        DataFarm df= DataFarm.getData(b.mid, b.level);
        AtlasHelper.SetTexture(icon1, DropType.RESOURCE, df.getKey());
        AtlasHelper.SetTexture(icon2, DropType.RESOURCE, df.getKey());
        // If no Farm is cached for this building, the hourly figure shows "0/h". Otherwise harvest
        // times 60 is truncated, so a harvest of 2.5 shows "150/h".
        Farm farm = XSingleton<UI_FarmlandModel>.Singleton.GetOneFarm(b.mid,b.id);
        if (farm != null)
        {
            hourNum.text =(int)(farm.harvest * 60) + "/h";
        }
        else
        {
            hourNum.text = "0/h";
        }
        // The "total" figure is the static reserve, not a cached amount.
        totalNum.text = "" + df.getReserve();
        // Sums the harvest of every cached farm of this building type; for example farms at 1.5
        // and 0.5 show "120/h", and an empty cache shows "0/h".
        hourtotalNum.text = ((int)(XSingleton<UI_FarmlandModel>.Singleton.GetFarmHarvest(b.mid) * 60)) + "/h";

        // Each mid from 1020 to 1024 is paired with one buff type and one text id. A card is added
        // only if the buff is present and its stored value is greater than serverTime, and the
        // buff's number is multiplied by 100 before formatting. Any other mid gets no card.
        if (b.mid == 1020)
        {
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(LordBuffType.ADD_HARVEST_FOOD))
            {
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[LordBuffType.ADD_HARVEST_FOOD] > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    SetInfo(string.Format(CodeHelper.GetWord(96023), BRIRINIA.DataLordbuff.getData(LordBuffType.ADD_HARVEST_FOOD).getNum() * 100));

                }
            }
        }
        else if (b.mid == 1021)
        {
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(LordBuffType.ADD_HARVEST_WOOD))
            {
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[LordBuffType.ADD_HARVEST_WOOD] > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    SetInfo(string.Format(CodeHelper.GetWord(96024), BRIRINIA.DataLordbuff.getData(LordBuffType.ADD_HARVEST_WOOD).getNum() * 100));
                }
            }
        }
        else if (b.mid == 1022)
        {
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(LordBuffType.ADD_HARVEST_STONE))
            {
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[LordBuffType.ADD_HARVEST_STONE] > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    SetInfo(string.Format(CodeHelper.GetWord(96025), BRIRINIA.DataLordbuff.getData(LordBuffType.ADD_HARVEST_STONE).getNum() * 100));
                }
            }
        }
        else if (b.mid == 1023)
        {
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(LordBuffType.ADD_HARVEST_IRON))
            {
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[LordBuffType.ADD_HARVEST_IRON] > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    SetInfo(string.Format(CodeHelper.GetWord(96026), BRIRINIA.DataLordbuff.getData(LordBuffType.ADD_HARVEST_IRON).getNum() * 100));
                }
            }
        }
        else if (b.mid == 1024)
        {
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(LordBuffType.ADD_HARVEST_HOLY_WATER))
            {
                if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[LordBuffType.ADD_HARVEST_HOLY_WATER] > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    SetInfo(string.Format(CodeHelper.GetWord(96027), BRIRINIA.DataLordbuff.getData(LordBuffType.ADD_HARVEST_HOLY_WATER).getNum() * 100));
                }
            }
        }
    }

    /// <summary>
    /// Removes the model together with this component.
    /// </summary>
    private void OnDestroy()
    {
        DestroyImmediate(tmpClone);
    }

    /// <summary>
    /// Clones the template card under the same parent, resets its position and scale, sets its
    /// text, activates it and records it so the next Init can destroy it.
    /// </summary>
    private void SetInfo(string des)
    {
        GameObject go = Instantiate(card);
        go.transform.parent = card.transform.parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "Text").text = des;
        go.SetActive(true);

        cards.Add(go);
    }

}

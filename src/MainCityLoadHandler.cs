/*
 * Fills a panel about the player's own city with the login nick and the city coordinates, and
 * wires four buttons. They share the coordinates to chat, switch from the city scene to the map
 * scene, show a fixed tip, and save the position under the shown name. InitData fills the texts,
 * Start registers the handlers and OnDestroy removes them for buttons that still exist.
 */
using UnityEngine;
using SyvaTro;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using WorldMap;
using XLua;

[Hotfix]
public class MainCityLoadHandler : MonoBehaviour {

	public GameObject addBtn;
	public GameObject iconbg1Btn;
	public GameObject iconbg2Btn;
	public TMPro.TextMeshProUGUI iconbgname1;
	public TMPro.TextMeshProUGUI iconbgname2;
	public GameObject sharebtn;
	public Text m_name;

	public TMPro.TextMeshProUGUI m_pos;
	private MapData m_bd;

	// Use this for initialization
	void Start()
	{
		ExtensionUtil.AddClickEvent(addBtn, AddHandler);
		ExtensionUtil.AddClickEvent(iconbg2Btn, IconBgHandler2);
		ExtensionUtil.AddClickEvent(iconbg1Btn, IconBgHandler1);
		ExtensionUtil.AddClickEvent(sharebtn, SharebtnHandler);
	}
	
	public void InitData() 
	{

		iconbgname1.text = CodeHelper.GetWord(104683);
		iconbgname2.text = CodeHelper.GetWord(104684);

		m_pos.text = "X:" + MapManager.Singleton.m_mapDataStructure.m_myCityData.m_ax + " Y:" + MapManager.Singleton.m_mapDataStructure.m_myCityData.m_ay;
		m_name.text = LoginManager.Singleton.nick;
	}

	void SharebtnHandler (BaseEventData evt) 
	{
		// The parent panel is hidden before the coordinates are sent to chat.
		gameObject.transform.parent.gameObject.SetActive(false);
		ChatManager.Singleton.SharingPos(MapManager.Singleton.m_mapDataStructure.m_myCityData.m_ax, MapManager.Singleton.m_mapDataStructure.m_myCityData.m_ay);
	}

	void IconBgHandler2 (BaseEventData evt)
	{
		SceneManager.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
	}

	void IconBgHandler1 (BaseEventData evt)
	{
		CodeHelper.SimpleTips(50231);
	}

	void AddHandler (BaseEventData evt)
	{
		// The name saved is whatever m_name shows, which is the nick InitData wrote unless it
		// changed since.
		MapManager.Singleton.MapSavePos(m_name.text);
	}

	void OnDestroy()
	{
		if (addBtn)
		{
			ExtensionUtil.removeClickEvent(addBtn, AddHandler);
		}
		if (iconbg2Btn)
		{
			ExtensionUtil.removeClickEvent(iconbg2Btn, IconBgHandler2);
		}
		if (sharebtn)
		{
			ExtensionUtil.removeClickEvent(sharebtn, SharebtnHandler);

		}
	}
}

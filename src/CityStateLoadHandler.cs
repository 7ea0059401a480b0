/*
 * Drives the action panel for a city-state tile on the world map. InitData looks up the
 * DataMapcity record for MapManager.m_pos and shows its name. It also shows centre coordinates,
 * which are the position plus half of the current map data's span on each axis. The tribute and
 * shop buttons open dialogs and hand them that record, so InitData must run before they are
 * clicked or mapcity stays null. Sharing uses the same centre coordinates.
 */
using SyvaTro;
using BRIRINIA;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;
using TMPro;

public class CityStateLoadHandler : MonoBehaviour {
	public GameObject addBtn;
	public GameObject iconbg1Btn;
	public GameObject iconbg2Btn;
	public TextMeshProUGUI iconbgname1;
	public TextMeshProUGUI iconbgname2;
	public Text m_name;
	public TextMeshProUGUI m_pos;
	public GameObject sharebtn;
	private MapData m_bd;
	private DataMapcity mapcity =null;

	// Use this for initialization
	private void Start () {
		addBtn.AddClickEvent(AddHandler);
		iconbg1Btn.AddClickEvent(IconBgHandler1);
		iconbg2Btn.AddClickEvent(IconBgHandler2);
		sharebtn.AddClickEvent(SharebtnHandler);
	}

	public void InitData () {
		iconbgname1.text = CodeHelper.GetWord(104887);
		iconbgname2.text = CodeHelper.GetWord(104888);
		mapcity = DataMapcity.getData((int) XSingleton<MapManager>.Singleton.m_pos.x,(int) XSingleton<MapManager>.Singleton.m_pos.y);
		// The centre is the position plus half the span, so position (10,20) with spans 4 and 6
		// shows X:12 Y:23.
		m_pos.text = "X:" + (XSingleton<MapManager>.Singleton.m_pos.x + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_X/2) + " Y:" + (XSingleton<MapManager>.Singleton.m_pos.y + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_Y / 2);
        m_name.text = CodeHelper.GetWord(mapcity.getName());
	}

	private void SharebtnHandler(BaseEventData evt)
	{
	    gameObject.transform.parent.gameObject.SetActive(false);
        // Shares the same centre point shown in InitData, truncated to integers.
        XSingleton<ChatManager>.Singleton.SharingPos((int)(XSingleton<MapManager>.Singleton.m_pos.x + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_X / 2), (int)(XSingleton<MapManager>.Singleton.m_pos.y + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_Y / 2));
    }

    private void IconBgHandler1(BaseEventData evt)
    {
        // The callback assigns the city record to the opened view before calling the view's
        // InitData.
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_CityStatePaytribute", (varObj) =>
        {
            UI_CityStatePaytribute uiFarwayMonsterInfo = varObj as UI_CityStatePaytribute;
            uiFarwayMonsterInfo.m_mapCityInfo = mapcity;
            uiFarwayMonsterInfo.InitData();});
	}

	private void IconBgHandler2(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_CityStateShop",
            (varObj) =>
            {
                // Same pattern as the tribute dialog, giving the shop view the record looked up in
                // InitData.
                UI_CityStateShop view = varObj as UI_CityStateShop;
                view.m_mapCityInfo = mapcity;
                view.InitData();
            });
	}

    private void AddHandler(BaseEventData evt)
    {
        XSingleton<MapManager>.Singleton.MapSavePos(m_name.text);
    }

    private void OnDestroy()
    {
        if (addBtn) {
			addBtn.removeClickEvent (AddHandler);
		}
		if (iconbg2Btn) {
			iconbg2Btn.removeClickEvent (IconBgHandler2);
		}
		if (sharebtn)
		{
		    sharebtn.removeClickEvent(SharebtnHandler);
		}
    }

}

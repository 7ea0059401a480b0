/*
 * Fills a map panel about an incoming march for the team chosen on the map, then counts its
 * arrival down once a second. When the time runs out, it hides the panel's parent. InitData must
 * be called to fill the texts and start the countdown.
 */
using UnityEngine;
using SyvaTro;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using WorldMap;
using XLua;

[Hotfix]
public class InterceptLoadHandler : MonoBehaviour {

	public GameObject iconbg2Btn;
	public TMPro.TextMeshProUGUI iconbgname2;
	public Text m_name;

	public TMPro.TextMeshProUGUI m_pos;
	private string m_state;
	public TMPro.TextMeshProUGUI m_time;

	private string m_teamid;

	// Use this for initialization
	void Start()
	{
		ExtensionUtil.AddClickEvent(iconbg2Btn, IconBgHandler2);
	}
	
	public void InitData() 
	{
		iconbgname2.text = CodeHelper.GetWord(104682);

		// Alliance military entries are checked before vigilance entries. If the id is in neither,
		// name and position keep their old text.
		m_teamid =  MapManager.Singleton.m_unionTeamid;
		if( UI_MapModel.Singleton.m_allianceMilitary.ContainsKey(m_teamid) ) {
			// Side 1 pairs the left nick with the right coordinates and side 2 does the reverse,
			// so the panel names one side and locates the other.
			if( UI_MapModel.Singleton.m_allianceMilitary[m_teamid].FightSide == 1 ) {
				m_name.text = UI_MapModel.Singleton.m_allianceMilitary[m_teamid].LeftNick;
				m_pos.text = "X:" + UI_MapModel.Singleton.m_allianceMilitary[m_teamid].RightX + " Y:" + UI_MapModel.Singleton.m_allianceMilitary[m_teamid].RightY;
			}else if( UI_MapModel.Singleton.m_allianceMilitary[m_teamid].FightSide == 2 ) {
				m_name.text = UI_MapModel.Singleton.m_allianceMilitary[m_teamid].RightNick;
				m_pos.text = "X:" + UI_MapModel.Singleton.m_allianceMilitary[m_teamid].LeftX + " Y:" + UI_MapModel.Singleton.m_allianceMilitary[m_teamid].LeftY ;
			}
		}else if( UI_MapModel.Singleton.m_vigilanceInfo.ContainsKey(m_teamid) ) {
			m_name.text = UI_MapModel.Singleton.m_vigilanceInfo[m_teamid].name;
			m_pos.text = "X:" + UI_MapModel.Singleton.mapPosX + " Y:" + UI_MapModel.Singleton.mapPosY;
		}

		m_state = CodeHelper.GetWord(104603);
		TimeHandler();
	}

	void TimeHandler() 
	{
		// The first tick comes with no delay, then one follows each second until UpdateData1
		// cancels it.
		InvokeRepeating("UpdateData1", 0f, 1f);
	}

	void UpdateData1() {
		int time = 0;
		if( UI_MapModel.Singleton.m_allianceMilitary.ContainsKey(m_teamid) ) {
			// Seconds left: a reach time of 1000 against a server time of 940 gives 60. If the
			// team is in neither dictionary, time stays 0 and the first tick hides the panel.
			time = UI_MapModel.Singleton.m_allianceMilitary[m_teamid].ReachTime - LoginManager.Singleton.serverTime;
		}else if( UI_MapModel.Singleton.m_vigilanceInfo.ContainsKey(m_teamid) ) {
			time = UI_MapModel.Singleton.m_vigilanceInfo[m_teamid].reachtime - LoginManager.Singleton.serverTime;
		}

		m_time.text = m_state + " " + CodeHelper.GetWord(104601) + CodeHelper.TimeToHours(time);
		
		if(time < 1) {
			CancelInvoke("UpdateData1");
			gameObject.transform.parent.gameObject.SetActive(false);
		}
	}

	void IconBgHandler2 (BaseEventData evt)
	{
		// Encodes the current map position as y*1000+x with truncation, so (12.7, 34.2) becomes
		// 34012.
		MapManager.Singleton.IsMarchOrTeam((int)(MapManager.Singleton.m_pos.y)*1000 + (int)MapManager.Singleton.m_pos.x, string.Empty, 6, 0, 0L);
	}

	void OnDisable()
	{
		if (gameObject.activeSelf)
		{
			CancelInvoke("UpdateData1");
		}
	}

	void OnDestroy()
	{
		if (iconbg2Btn)
		{
			ExtensionUtil.removeClickEvent(iconbg2Btn, IconBgHandler2);
		}
	}
}

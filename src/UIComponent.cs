/*
 * Mostly MonoBehaviour holders for UI references that cards and lists fill in elsewhere.
 * InveInfoDefTeam fills a defence-team panel from a DefTeamData and the owning AlterInfoData.
 * RedWarnAni is a window that pulses a warning image every 0.1 seconds and pushes a reminder tip
 * every 60 seconds. On each pulse it also purges expired entries from UI_MapModel.m_vigilanceInfo,
 * then refreshes whichever of the map, city and watchtower views exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


public class BuildCard : MonoBehaviour
{
	public Image m_color;
	public Image m_icon;
	public Image m_ques;
	public TextMeshProUGUI m_lv;
	public Slider m_slider;
	public TextMeshProUGUI m_durable;
	public TextMeshProUGUI m_unknown;
	public TextMeshProUGUI m_soldierNum;
}
public class InfoCard : MonoBehaviour
{
	public Button m_Detailsbtn;
	public Image m_TypeImg;
	public Text m_NameText;
	public Text m_PowerText;
	public TextMeshProUGUI m_InfoLvText;
	public TextMeshProUGUI m_levelstrText;
	public Text m_TimeText;
}
public class InfoCard2 : MonoBehaviour
{
	public Button m_Detailsbtn;
	public Button m_Delbtn;
	public Text m_NameText;
	public Text m_PosStrText;
	public Text m_PosText;
	public Text m_PosText1;
	public TextMeshProUGUI m_InfoLvText;
	public TextMeshProUGUI m_levelstrText;
	public Text m_TimeText;
}
public class InveInfoDefTeam : MonoBehaviour
{
	/// <summary>
	/// The second parameter is the whole AlterInfoData: it supplies union and the spylv level. The
	/// int a is zero-based and is passed as a + 1 to the team icon.
	/// </summary>
	public void Init(DefTeamData td, AlterInfoData spylv, int a)
	{
		InterfaceHelper.GetComponent<Text>(base.transform, "title/nameText").text = td.name + " (" + spylv.union + ")";
		InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/powerText").text = CodeHelper.GetWord(50714);
		InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/powerText1").text = td.fight.ToString();
		AtlasHelper.SetTextureByTeam(InterfaceHelper.GetComponent<Image>(base.transform, "title/icon/Image"), a + 1);
		GameObject[] array = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			array[i] = InterfaceHelper.FindChid(base.transform, "team/" + i);
		}
		// Listeners are cleared first so a reused card does not stack handlers. When spylv is 6 or
		// less the button is left with no listener at all.
		base.transform.Find("teambtn").GetComponent<Button>().onClick.RemoveAllListeners();
		// Above 6 the label turns green and the team dialog opens on click. From 1 to 6 the label
		// turns orange with no click action. At 0 or below the label keeps its previous text and
		// colour.
		if (spylv.spylv > 6)
		{
			InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/seeteam/teambgname").text = CodeHelper.GetWord(107346);
			InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/seeteam/teambgname").color = new Vector4(0.44f, 0.96f, 0.36f, 1f);
			base.transform.Find("teambtn").GetComponent<Button>().onClick.AddListener(delegate
			{
				XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", delegate(BaseWindow varObj)
				{
					UI_OtherTeam uI_OtherTeam = (UI_OtherTeam)varObj;
					// The seat-to-unit map is built only when the dialog opens, using the td
					// captured by the closure.
					Dictionary<int, int> dictionary = new Dictionary<int, int>();
					TeamData[] team = td.team;
					foreach (TeamData teamData in team)
					{
						dictionary.Add(teamData.seat, teamData.unitid);
					}
					uI_OtherTeam.SetPlayerTeam(dictionary);
				});
			});
		}
		else if (spylv.spylv > 0 && spylv.spylv <= 6)
		{
			InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/seeteam/teambgname").text = CodeHelper.GetWord(107327);
			InterfaceHelper.GetComponent<TextMeshProUGUI>(base.transform, "title/seeteam/teambgname").color = new Vector4(1f, 0.5f, 0.29f, 1f);
		}
		// Runs whatever the level band, filling the six slots team/0 to team/5 collected above.
		UI_WatchtowerInveInfo.Instance().OneTeamGreate(td.team, spylv.spylv, array);
	}
}
public class ListInfo : MonoBehaviour
{
	public List<InfoCard> mItemList;

	public void Init()
	{
		
	}
}
public class ListInfo2 : MonoBehaviour
{
	public List<InfoCard2> mItemList;

	public void Init()
	{
		
	}
}
public class ListWarnInfo : MonoBehaviour
{
	public List<WarnInfoCard> mItemList;

	public void Init()
	{
		
	}
}
public class RedWarnAni : BaseWindow
{
	public Image m_aniImg;
	/// <summary>
	/// Image alpha on a 0–255 scale. m_b is the signed step added on each 0.1 s tick.
	/// </summary>
	private float m_a = 255f;
	private int m_b = 20;
	private List<string> m_demo = new List<string>();
	/// <summary>
	/// Both timers start only when m_aniImg is assigned. Without them, neither the pulse nor the
	/// expiry purge runs.
	/// </summary>
	public override void Init()
	{
		XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.WatchtowerSound);
		m_a = 255f;
		m_b = 20;
		if (m_aniImg != null)
		{
			base.InvokeRepeating("UpdataHandler", 0f, 0.1f);
			base.InvokeRepeating("UpdataHandler1", 0f, 60f);
		}
	}

	public override void Enter()
	{
		base.Enter();
	}
	private void UpdataHandler1()
	{
		UI_TopTips.PushMsg(CodeHelper.GetWord(50797));
	}
	private void UpdataHandler()
	{
		if (XSingleton<LoadingManager>.Singleton.loadingWindow != null)
		{
			m_aniImg.gameObject.SetActive(false);
		}
		else
		{
			m_aniImg.gameObject.SetActive(true);
		}
		// Ping-pong from 255: 235, 215 … 135, 115. At 115 the step flips to +20 and climbs back to
		// 255. Alpha therefore cycles between 0.45 and 1.0 every 14 ticks.
		if (m_a >= 255f)
		{
			m_b = -20;
		}
		else if (m_a <= 120f)
		{
			m_b = 20;
		}
		m_a += (float)m_b;
		m_aniImg.color = new Color(1f, 1f, 1f, m_a / 255f);
		// Keys are collected first because the dictionary cannot be modified while it is
		// enumerated. Example: reachtime 1000 and serverTime 1005 give -5, so the entry is purged.
		foreach (KeyValuePair<string, AlterInfoData> item in XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo)
		{
			if (item.Value.reachtime - XSingleton<LoginManager>.Singleton.serverTime <= -5)
			{
				Util.Log("客户端发送的删除 " + item.Key);
				m_demo.Add(item.Key);
			}
		}
		if (m_demo.Count <= 0)
		{
			return;
		}
		int num = 0;
		foreach (string item2 in m_demo)
		{
			// The enemy team is removed from the map only when a map camera exists. The vigilance
			// entry is removed either way.
			if (XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.ContainsKey(item2))
			{
				if ((bool)XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera() && XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.ContainsKey(item2))
				{
					XSingleton<WorldMap.MapManager>.Singleton.DelEnemyTeam(item2);
				}
				XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Remove(item2);
				num++;
			}
		}
		m_demo.Clear();
		// The views are refreshed only when at least one entry was actually removed.
		if (num > 0)
		{
			if (UI_Map.Instance() != null)
			{
				UI_Map.Instance().PAlter();
			}
			if (UI_City.Instance() != null)
			{
				UI_City.Instance().PAlter();
			}
			if (UI_Watchtower.Instance() != null)
			{
				UI_Watchtower.Instance().ReceiveVigilance();
			}
		}
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Both repeating invokes are cancelled here, so the destroyed window stops polling the
		// shared vigilance data.
		base.CancelInvoke("UpdataHandler");
		base.CancelInvoke("UpdataHandler1");
	}
}
public class TeamCard : MonoBehaviour
{
	public Image m_color;
	public Image m_icon;
	public Image m_ques;
	public Image m_jon;
	public Image m_heroicon;
	public TextMeshProUGUI m_lv;
	public TextMeshProUGUI m_soldierNum;
	public TextMeshProUGUI m_soldierLv;
	public TextMeshProUGUI m_weaponName;
	public TextMeshProUGUI m_unknown;
}

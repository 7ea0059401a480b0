/*
 * Shows one member team of a union gathering as a card: InitData fills in the name, the fight
 * value and the team slot icons, and chooses which button the viewer sees. The click handlers that
 * Start registers ask for confirmation before sending an exit or kick request. Both handlers read
 * the fields InitData stored, so InitData must run before any click is handled.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;

using XLua;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Object = UnityEngine.Object;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine.EventSystems;
using TMPro;

public class UnionGatherCard : MonoBehaviour {
	public Image m_itemIndex;

	public Text m_nameTxt;

	public TextMeshProUGUI m_powerCountsTxt;

	public GameObject m_RedBtn;

	public GameObject m_OutBtn;

	public TextMeshProUGUI m_RedBtnTxt;

	public List<Image> m_Bg;

	public List<Image> m_Icon;

	public List<Image> m_Hit;

	private MassTeam m_roleArmy;

	private DiffMassArmy m_massarmy;

	private int m_index;

	[XLua.BlackList]
	public UnionGatherCard ()
	{
		// InitData indexes slots 0 to 5 of all three lists, so each list needs at least six
		// entries by the time it runs.
		m_Bg = new List<Image>();
		m_Icon = new List<Image>();
		m_Hit = new List<Image>();
	}

	private void Start ()
	{
		SyvaTro.ExtensionUtil.AddClickEvent (m_RedBtn, RedBtnHandler);
		SyvaTro.ExtensionUtil.AddClickEvent (m_OutBtn, OutBtnHandler);
	}

	public void InitData (MassTeam rolearmy, int index, DiffMassArmy massarmy)
	{
		m_roleArmy = rolearmy;
		m_massarmy = massarmy;
		m_index = index;
		AtlasHelper.SetTextureByTeam (m_itemIndex, index);
		m_nameTxt.text = m_roleArmy.Nick;
		m_powerCountsTxt.text = CodeHelper.GetWord (50714) + " " + m_roleArmy.Fight;
		if (m_massarmy.CaptionId == XSingleton<LoginManager>.Singleton.roleId) {
			m_RedBtnTxt.text = CodeHelper.GetWord (104172);
			// index is one-based, so index 1 maps to Member[0]. The captain's own card gets the
			// red button (exit), and every other card the captain sees gets the out button (kick).
			if (m_massarmy.Member [index - 1].Roleid == m_massarmy.CaptionId) {
				m_OutBtn.SetActive (false);
				m_RedBtn.SetActive (true);
				m_RedBtnTxt.gameObject.SetActive (true);
			} else {
				m_OutBtn.SetActive (true);
				m_RedBtn.SetActive (false);
				m_RedBtnTxt.gameObject.SetActive (false);
			}
		} else {
			m_RedBtnTxt.text = CodeHelper.GetWord (104171);
			m_RedBtn.SetActive (false);
			m_RedBtnTxt.gameObject.SetActive (false);
			m_OutBtn.SetActive (false);
		}
		// All six slots are hidden first, so any slot past the team's count stays hidden, even
		// when the card is filled again for a smaller team.
		for (int i = 0; i < 6; i++) {
			m_Bg [i].gameObject.SetActive (false);
			m_Icon [i].gameObject.SetActive (false);
			m_Hit [i].gameObject.SetActive (false);
		}
		for (int j = 0; j < m_roleArmy.Team.Count; j++) {
			m_Bg [j].gameObject.SetActive (true);
			m_Icon [j].gameObject.SetActive (true);
			if (m_roleArmy.Team [j].Type == 7) {
				DataHerobasic herodata = DataHerobasic.getData ((int)m_roleArmy.Team [j].Unitid);
				// The sprite name is the prefix joined with the color number, so color 3 gives
				// item_color_03.
				AtlasHelper.SetTextureByPath (m_Bg [j], "CommonAtlas", "item_color_0" + herodata.getColor ());
				AtlasHelper.SetTexture (m_Icon [j], herodata.getIcon ());
				AtlasHelper.SetSoldierTexture (m_Hit [j], herodata.getSoldier ());
				m_Hit [j].gameObject.SetActive (true);
			} else if (m_roleArmy.Team [j].Type == 5) {
				DataMachine data = DataMachine.getData ((int)m_roleArmy.Team [j].Unitid);
				// Type 5 units have no soldier image, so Hit stays hidden. Units of any other type
				// keep their background and icon shown, but no sprites are set for them.
				m_Hit [j].gameObject.SetActive (false);
				AtlasHelper.SetTextureByPath (m_Bg [j], "CommonAtlas", "item_color_0" + data.getColor ());
				AtlasHelper.SetTexture (m_Icon [j], data.getIcon ());
			}
		}
	}

	private void RedBtnHandler (BaseEventData evt)
	{
		CodeHelper.Common2Tip (CodeHelper.GetWord (50054), CodeHelper.GetWord (104173), null, delegate {
			// The exit request names the captain's team and id. Afterwards all dialogs close and
			// the city and map views reopen.
			XSingleton<UI_MarchModel>.Singleton.SendCExitMass ((int)m_massarmy.CaptionTeamId, (long)m_massarmy.CaptionId);
			XSingleton<WindowManager>.Singleton.DestroyAllDialogs ();
			CodeHelper.OpenOrCloseCity (true);
			CodeHelper.OpenOrCloseMap (true);
		});
	}

	private void OutBtnHandler (BaseEventData evt)
	{
		CodeHelper.Common2Tip (CodeHelper.GetWord (50054), CodeHelper.GetWord (104174), null, delegate {
			// The kicked role comes from the same one-based index that InitData stored.
			XSingleton<UI_MarchModel>.Singleton.SendCKickMass ((int)m_massarmy.CaptionTeamId, (long)m_massarmy.Member [m_index - 1].Roleid
			);
			XSingleton<WindowManager>.Singleton.DestroyDialog ("union/UI_UnionGather");
		});
	}

	private void OnDestroy ()
	{
		// Removes the same handlers that Start added.
		SyvaTro.ExtensionUtil.removeClickEvent (m_RedBtn, RedBtnHandler);
		SyvaTro.ExtensionUtil.removeClickEvent (m_OutBtn, OutBtnHandler);
	}
}

/*
 * Lets the player pick a new spot for a migrating city on the world map, then confirm or cancel
 * the move. While the map manager reports a press, Update snaps the pointer's world position to a
 * grid cell and passes it on only when the cell changes. The confirm button first checks that no
 * world team is busy. It then sends the move request directly, or asks the player to pay diamonds
 * if the needed item is out of stock.
 */
using Gameplay;
using SyvaTro;
using BRIRINIA;
using UnityEngine;
using UnityEngine.EventSystems;

public class BuildCityLandHandler : MonoBehaviour
{
	private GameObject OKBtn;

	private GameObject NoBtn;

	private PlacementTouchCamera placementTouchCamera;

	private Vector3 m_pos = Vector3.zero;

	private Vector3 m_oldPos = Vector3.one;

	public Component selectedCollider
	{
		get;
		set;
	}

	private void Start()
	{
		OKBtn = InterfaceHelper.FindChid(base.transform, "iconbg1/iconc");
		OKBtn.AddClickEvent(OKHandler);
		NoBtn = InterfaceHelper.FindChid(base.transform, "iconbg2/iconc");
		NoBtn.AddClickEvent(NoHandler);
		placementTouchCamera = UnityEngine.Object.FindObjectOfType<PlacementTouchCamera>();
	}

	private void OnEnable()
	{
		Vector3 vector = XSingleton<WorldMap.MapManager>.Singleton.ComputeDragPositionWorld(Input.mousePosition);
		// Casting truncates x, and one is subtracted from z to get the cell. For example, a drag
		// point of (12.7, 0, 5.3) gives (12, 0.01, 4).
		m_pos = new Vector3((int)vector.x, 0.01f, (int)vector.z - 1);
	}

	private void OKHandler(BaseEventData evt)
	{
		// Nothing happens when the UI flag is set or no city move is in progress, and the flag is
		// set to true afterwards either way.
		if (!WindowManager.UIFlag && XSingleton<WorldMap.MapManager>.Singleton.m_isCreateCity)
		{
			if (XSingleton<TeamManager>.Singleton.WorldTeamInfo != null)
			{
				foreach (TeamManager.Team team in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values)
				{
					// A single team that is moving or has an army out blocks the move and shows a
					// tip.
					if (team.state > 1 || team.armyState > 0)
					{
						CodeHelper.SimpleTips(50761);
						return;
					}
				}
			}
			// With none of the item whose id is configured, a dialog offers the configured diamond
			// price instead, and diamonds are checked again only when the player confirms.
			if (CodeHelper.GetPropNumByID(DataValue.getData(13).getNum()) <= 0)
			{
				CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(50762), DataValue.getData(14).getNum()), null, delegate
				{
					if (CodeHelper.GetDiamond() < DataValue.getData(14).getNum())
					{
						CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(1107));
					}
					else
					{
						MigratedCitySend();
					}
				});
			}
			else
			{
				MigratedCitySend();
			}
		}
		WindowManager.UIFlag = true;
	}

	private void MigratedCitySend()
	{
		XSingleton<WorldMap.MapManager>.Singleton.MigratedCityRecovery();
		XSingleton<WorldMap.MapManager>.Singleton.ClearMigratedCityTip();
		// The server gets the tip object's position as whole numbers, so fractions are dropped.
		XSingleton<UI_MapModel>.Singleton.SendCMoveCity((int)XSingleton<WorldMap.MapManager>.Singleton.m_MigratedCityTip.transform.position.x, (int)XSingleton<WorldMap.MapManager>.Singleton.m_MigratedCityTip.transform.position.z);
	}

	private void NoHandler(BaseEventData evt)
	{
		if (!WindowManager.UIFlag)
		{
			XSingleton<WorldMap.MapManager>.Singleton.MigratedCityRecovery();
			XSingleton<WorldMap.MapManager>.Singleton.ClearMigratedCityTip();
			WindowManager.UIFlag = true;
		}
	}

	private void Update()
	{
		if (XSingleton<WorldMap.MapManager>.Singleton.m_isDownMigrated)
		{
			XSingleton<WorldMap.MapManager>.Singleton.m_ClickTipType = 2;
			Vector3 vector = XSingleton<WorldMap.MapManager>.Singleton.ComputeDragPositionWorld(Input.mousePosition);
			m_pos = new Vector3((int)vector.x, 0.01f, (int)vector.z - 1);
			// m_oldPos starts at Vector3.one, whose y never equals 0.01, so the first pressed
			// frame always pushes a position to the map manager.
			if (m_pos != m_oldPos)
			{
				m_oldPos = m_pos;
				XSingleton<WorldMap.MapManager>.Singleton.SetMigratedCityPos(m_pos);
			}
		}
	}
}

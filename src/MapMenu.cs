/*
 * Floats a name label over one map cell and keeps it pinned there by projecting the cell's world
 * position through the map camera onto the menu canvas every frame. InitMenu must run first to
 * find the "name", "lv", "story" and "namebg" children. Init then stores the type, id and
 * position, fills the text through SetContion and places the label at once. A city label is
 * coloured by ownership or union and can get a union prefix; a monster label can show a story
 * marker.
 */
using UnityEngine;
using UnityEngine.UI;
using WorldMap;

public class MapMenu : MonoBehaviour
{
	private Transform m_namebg;

	private Transform m_story;

	private Text m_name;

	private Text m_lv;

	public Vector3 m_pos;

	private Vector3 screenPos;

	private Vector3 canvasPos;

	private RectTransform posRect;

	private byte m_type;

	private int posid;

	public void InitMenu()
	{
		this.m_namebg = base.transform.Find("namebg");
		this.m_story = base.transform.Find("story");
		this.m_name = base.transform.Find("name").GetComponent<Text>();
		this.m_lv = base.transform.Find("lv").GetComponent<Text>();
		this.posRect = base.transform.GetComponent<RectTransform>();
	}

	public void Init(byte type, int id, Vector3 pos, MapData mydata = null)
	{
		this.m_type = type;
		this.m_pos = pos;
		this.posid = id;
		if (mydata == null)
		{
			this.SetContion(XSingleton<MapManager>.Singleton.GetMapData(id));
		}
		else
		{
			this.SetContion(mydata);
		}
		this.UpdataHandler();
	}

	/// <summary>
	/// True only when the player's union info exists, its id is positive and it equals the cell's
	/// union.
	/// </summary>
	private bool UnionHandler(int m_unionid)
	{
		return XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0 && m_unionid == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value;
	}

	public void SetContion(MapData md)
	{
		if (md.m_cellType == CellType.City)
		{
			// Position ids are encoded as y*1000+x; for example, x 12 and y 34 give 34012. A match
			// marks the player's own city.
			if (md.m_posid == (int)XSingleton<UI_MapModel>.Singleton.mapPosY * 1000 + (int)XSingleton<UI_MapModel>.Singleton.mapPosX)
			{
				if (this.m_name.color != XSingleton<MapMenuPool>.Singleton.m_color[0])
				{
					this.m_name.color = XSingleton<MapMenuPool>.Singleton.m_color[0];
				}
			}
			else if (this.UnionHandler(md.m_union))
			{
				if (this.m_name.color != XSingleton<MapMenuPool>.Singleton.m_color[1])
				{
					this.m_name.color = XSingleton<MapMenuPool>.Singleton.m_color[1];
				}
			}
			else if (this.m_name.color != Color.white)
			{
				this.m_name.color = Color.white;
			}
			if (md.m_unionname != null && md.m_unionname != string.Empty)
			{
				this.m_name.text = "(" + md.m_unionname + ")" + md.m_name;
			}
			else
			{
				this.m_name.text = md.m_name;
			}
			this.m_story.gameObject.SetActive(false);
			this.m_lv.text = md.m_lev.ToString();
			this.m_name.gameObject.SetActive(true);
			this.m_lv.gameObject.SetActive(true);
			if (this.m_name.fontSize != 22)
			{
				this.m_name.fontSize = 22;
			}
		}
		else if (md.m_cellType == CellType.Monster)
		{
			if (this.m_name.color != Color.white)
			{
				this.m_name.color = Color.white;
			}
			this.m_name.text = md.m_name;
			if (md.m_id == XSingleton<TaskManager>.Singleton.storyMonsterID || md.m_id == XSingleton<TaskManager>.Singleton.biographyMonsterID)
			{
				this.m_story.gameObject.SetActive(true);
			}
			else
			{
				this.m_story.gameObject.SetActive(false);
			}
			this.m_name.gameObject.SetActive(true);
			this.m_lv.gameObject.SetActive(false);
			if (this.m_name.fontSize != 24)
			{
				this.m_name.fontSize = 24;
			}
		}
	}

	private bool PosInScreen()
	{
		// Uses strict bounds, so a point exactly on a screen edge counts as off-screen. Depth is
		// not checked.
		return this.screenPos.x > 0f && this.screenPos.x < (float)Screen.width && this.screenPos.y > 0f && this.screenPos.y < (float)Screen.height;
	}

	private void Update()
	{
		this.UpdataHandler();
	}

	private void UpdataHandler()
	{
		if (XSingleton<MapManager>.Singleton.GetMapCamera() == null)
		{
			return;
		}
		if (!XSingleton<MapManager>.Singleton.GetMapCamera().gameObject.activeSelf)
		{
			return;
		}
		this.screenPos = XSingleton<MapManager>.Singleton.GetMapCamera().WorldToScreenPoint(this.m_pos);
		// When the label leaves the screen it is deactivated and m_pos is zeroed. Unity does not
		// call Update on an inactive object, so the label stays hidden until Init gives it a new
		// position.
		if (this.PosInScreen())
		{
			if (!base.transform.gameObject.activeSelf)
			{
				base.transform.gameObject.SetActive(true);
			}
			// Screen point to canvas-camera world point to anchored UI position, so the label
			// follows the cell as the map camera moves.
			this.canvasPos = XSingleton<MapMenuPool>.Singleton.canvas.worldCamera.ScreenToWorldPoint(this.screenPos);
			this.posRect.anchoredPosition = Util.WorldToUGUIPosition(XSingleton<MapMenuPool>.Singleton.canvasRect, XSingleton<MapMenuPool>.Singleton.canvas.worldCamera, this.canvasPos);
		}
		else if (base.transform.gameObject.activeSelf)
		{
			base.transform.gameObject.SetActive(false);
			this.m_pos = Vector3.zero;
		}
	}

	public void ClearMenu()
	{
		base.transform.gameObject.SetActive(false);
	}

	public void SetSizeByCameraZoom(float off)
	{
		// Applies a uniform scale; for example, off 0.5 halves the label.
		this.posRect.localScale = Vector3.one * off;
	}
}

/*
 * Attaches overlay objects to a world map building: a protection cover for cities and a tent for
 * resource cells. Each update destroys the previous overlay and stores the new data. It then
 * creates a fresh copy from the map manager's prefab table, but only when the overlay's condition
 * holds. Other cell types get no overlay.
 */
using SyvaTro;
using UnityEngine;

namespace WorldMap
{
	public class BuildActor : MonoBehaviour
	{
		public MapData m_bd;

		private GameObject m_protectionCover;

		private GameObject m_resTent;

		public void InitBuild(MapData res)
		{
			if (res.m_cellType == CellType.City)
			{
				UpdataProtect(res);
			}
			else if (res.m_cellType == CellType.Res)
			{
				UpdataTent(res);
			}
		}

		public void UpdataProtect(MapData res)
		{
			if (m_protectionCover != null)
			{
				UnityEngine.Object.Destroy(m_protectionCover);
				m_protectionCover = null;
			}
			m_bd = res;
			// Only a positive protection time shows the cover; zero or less leaves none.
			if (res.m_protectTime > 0)
			{
				m_protectionCover = UnityEngine.Object.Instantiate(XSingleton<MapDataManager>.Singleton.m_mapBuilds["Y_fangyu"]);
				m_protectionCover.transform.SetParent(base.gameObject.transform, false);
				m_protectionCover.transform.localPosition = Vector3.zero;
			}
		}

		public void UpdataTent(MapData res)
		{
			m_bd = res;
			if (m_resTent != null)
			{
				UnityEngine.Object.Destroy(m_resTent);
				m_resTent = null;
			}
			// No tent is shown when the role id is -1 or matches the logged-in player's own role
			// id.
			if (res.m_roleId != -1 && res.m_roleId != XSingleton<LoginManager>.Singleton.roleId)
			{
				m_resTent = UnityEngine.Object.Instantiate(XSingleton<MapDataManager>.Singleton.m_mapBuilds["zhangpeng_02"]);
				m_resTent.transform.SetParent(base.gameObject.transform, false);
				m_resTent.transform.localPosition = new Vector3(0.5f, 0.34f, 0.5f);
			}
		}
	}
}

/*
 * Manages the roads in the city placement grid: it previews, places, removes, confirms and rolls
 * back 1x1 road tiles, and works out which roads link back to the fixed starting roads. Each cell
 * is keyed as x * 1000 + y, and its four neighbours are key ± 1000 and key ± 1. During an edit,
 * previews go into roadTransparentDatas, AddRoadData turns them into real tiles in roadDatas, and
 * removals wait in roadDeletes until SaveRoadData destroys them or ResetRoadData brings them back.
 * SureRefreshGridRoadData sends the connected keys to the server, and CancelRefreshGridRoadData
 * rebuilds the layout from roadBuildDatas, which ReciveDiff fills from server diffs. Two
 * timer-driven sequences also lay guide roads one tile at a time and then move the guide on.
 */
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;

namespace Gameplay
{
	[ResourceAttr(Name = "PlacementRoadManager")]
	public class PlacementRoadManager : XSingleton<PlacementRoadManager>
	{
		/// <summary>
		/// Static edit-mode flag; Destroy sets it back to false.
		/// </summary>
		public static bool isEditRoad = false;
		public PlacementEditController editController;
		public bool isMerchantHarvestable;
		public int roadMaxNum;
		/// <summary>
		/// Counts the committed roads plus the current previews, so it can be compared with
		/// roadMaxNum before a preview is added.
		/// </summary>
		public int roadCurNum;
		private TextMeshProUGUI roadShowText;
		private string roadShowTips;
		public PlacementRoad roadPrefab;
		public GameObject roadTransparentPrefab;
		public PlacementMerchant merchantPrefab;
		/// <summary>
		/// Per-road scratch flag for GetAllConnectionSuccessRoad: it stays true when no neighbour
		/// of the road is linked yet, so the road is kept for another pass.
		/// </summary>
		private bool isAddroadRecursive;
		public List<int> roadNeighboringBuild = new List<int>();
		/// <summary>
		/// Keys of the roads found to be connected in the last GetAllConnectionSuccessRoad run.
		/// Callers clear it before each run.
		/// </summary>
		private List<int> roadSuccessLink = new List<int>();
		/// <summary>
		/// Keys of the fixed roads from the DataRoadfirst table. They can't be previewed over or
		/// removed, and they seed the connectivity search.
		/// </summary>
		private List<int> roadNotDelete = new List<int>();
		public List<IntVector2> roadGuideRoad = new List<IntVector2>();
		public List<IntVector2> roadAutoGuideRoad = new List<IntVector2>();
		public List<PlacementMerchant> merchant = new List<PlacementMerchant>();
		/// <summary>
		/// Roads still unresolved after a connectivity pass; they become the input of the next
		/// pass.
		/// </summary>
		private Dictionary<int, GridRoadData> roadRecursive = new Dictionary<int, GridRoadData>();
		/// <summary>
		/// Copy of the input of the current connectivity pass. Its size is also what stops the
		/// recursion.
		/// </summary>
		private Dictionary<int, GridRoadData> roadForeach = new Dictionary<int, GridRoadData>();
		/// <summary>
		/// Current working layout, keyed by x * 1000 + y. It includes edits that have not been sent
		/// yet.
		/// </summary>
		private Dictionary<int, GridRoadData> roadDatas = new Dictionary<int, GridRoadData>();
		/// <summary>
		/// Road layout last received from the server; CancelRefreshGridRoadData rebuilds roadDatas
		/// from it.
		/// </summary>
		public Dictionary<int, GridRoadData> roadBuildDatas = new Dictionary<int, GridRoadData>();
		/// <summary>
		/// Preview tiles shown for the current drag, keyed by grid position; each one is already
		/// counted in roadCurNum.
		/// </summary>
		private Dictionary<IntVector2, GameObject> roadTransparentDatas = new Dictionary<IntVector2, GameObject>();
		/// <summary>
		/// Pool of preview GameObjects. Inactive entries are free for reuse.
		/// </summary>
		private List<GameObject> roadTransparentClones = new List<GameObject>();
		/// <summary>
		/// Roads removed during the edit but not yet destroyed, so ResetRoadData can still restore
		/// them.
		/// </summary>
		private Dictionary<IntVector2, GridRoadData> roadDeletes = new Dictionary<IntVector2, GridRoadData>();
		private ParticleSystem particle;
		/// <summary>
		/// Cursor into roadAutoGuideRoad for the automatic guide sequence; index1 does the same for
		/// roadGuideRoad.
		/// </summary>
		private int index;
		private int index1;
		/// <summary>
		/// The cap is the road allowance from the VIP table row for the player's VIP level plus the
		/// CITY_ROAD addition value.
		/// </summary>
		public void UpdateRoadMaxNum()
		{
			this.roadMaxNum = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getRoad() + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CITY_ROAD);
		}
		/// <summary>
		/// Replaces the current preview with gridpos. The old previews are hidden and taken off
		/// roadCurNum first, so the count holds only committed roads plus the new preview. Cells
		/// already holding a road, and fixed cells, are skipped.
		/// </summary>
		public void AddTransparentRoadData(List<IntVector2> gridpos)
		{
			if (this.roadTransparentDatas != null && this.roadTransparentDatas.Count > 0)
			{
				using (Dictionary<IntVector2, GameObject>.Enumerator enumerator = this.roadTransparentDatas.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						KeyValuePair<IntVector2, GameObject> current = enumerator.Current;
						this.roadCurNum--;
						current.Value.SetActive(false);
					}
				}
				this.roadTransparentDatas.Clear();
			}
			for (int i = 0; i < gridpos.Count; i++)
			{
				// Stops as soon as the cap is reached. Example: max 10, current 8, three new cells
				// gives two previews, then a return on the third with the label showing 10/10.
				if (this.roadCurNum >= this.roadMaxNum)
				{
					this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
					return;
				}
				int key = gridpos[i].x * 1000 + gridpos[i].y;
				if (!this.roadDatas.ContainsKey(key) && !this.roadNotDelete.Contains(key))
				{
					GameObject oneRoadTransparentClone = this.GetOneRoadTransparentClone();
					Vector3 localPosition = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(gridpos[i], IntVector2.one);
					oneRoadTransparentClone.transform.localPosition = localPosition;
					oneRoadTransparentClone.SetActive(true);
					this.roadTransparentDatas.Add(gridpos[i], oneRoadTransparentClone);
					this.roadCurNum++;
				}
			}
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
		}
		/// <summary>
		/// Pool lookup: returns the first inactive clone. Otherwise it creates one under
		/// cityBuildResParent, hidden, and the caller places and shows it.
		/// </summary>
		private GameObject GetOneRoadTransparentClone()
		{
			for (int i = 0; i < this.roadTransparentClones.Count; i++)
			{
				if (!this.roadTransparentClones[i].activeSelf)
				{
					return this.roadTransparentClones[i];
				}
			}
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.roadTransparentPrefab);
			Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, gameObject.transform);
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			gameObject.SetActive(false);
			this.roadTransparentClones.Add(gameObject);
			return gameObject;
		}
		/// <summary>
		/// Commits every preview as a real road and returns the grid position of the last one
		/// added, or (-1,-1) when nothing was added. roadCurNum is not raised here because each
		/// preview was counted when it was shown.
		/// </summary>
		public IntVector2 AddRoadData()
		{
			IntVector2 result = -IntVector2.one;
			if (this.roadTransparentDatas == null || this.roadTransparentDatas.Count <= 0)
			{
				return result;
			}
			using (Dictionary<IntVector2, GameObject>.Enumerator enumerator = this.roadTransparentDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<IntVector2, GameObject> current = enumerator.Current;
					current.Value.SetActive(false);
					int key = current.Key.x * 1000 + current.Key.y;
					if (!this.roadDatas.ContainsKey(key))
					{
						GridRoadData gridRoadData = new GridRoadData();
						gridRoadData.gridPos = current.Key;
						gridRoadData.pos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(current.Key, new IntVector2(1, 1));
						// Marks the cell as taken in the placement grid so buildings can't be put
						// there.
						XSingleton<BuildManager>.Singleton.PlacementGrid.Occupy(current.Key, IntVector2.one);
						if (gridRoadData.ins == null)
						{
							PlacementRoad placementRoad = UnityEngine.Object.Instantiate<PlacementRoad>(this.roadPrefab);
							Util.AddParent(this.roadPrefab.transform.parent, placementRoad.transform);
							// The tile sits 0.03 units above the ground so it draws over the grid.
							placementRoad.transform.localPosition = gridRoadData.pos + Vector3.up * 0.03f;
							placementRoad.transform.localScale = Vector3.one;
							placementRoad.gameObject.SetActive(true);
							gridRoadData.ins = placementRoad;
							placementRoad.name = key.ToString();
							// Neighbour keys in the order left, right, down, up. For key 12034 (x
							// 12, y 34) these are 11034, 13034, 12033 and 12035.
							gridRoadData.aroundGridPos = new List<int>
							{
								key - 1000,
								key + 1000,
								key - 1,
								key + 1
							};
						}
						gridRoadData.isHaveData = true;
						this.roadDatas.Add(key, gridRoadData);
						// Re-runs Init on the new tile and on its existing neighbours so they can
						// react to the changed layout.
						this.RefreshGridRoadData(gridRoadData.aroundGridPos, key);
						result = current.Key;
					}
				}
			}
			// Recomputes connectivity and the building link markers after the commit.
			this.StartRefreshBuildShow();
			this.roadTransparentDatas.Clear();
			return result;
		}
		/// <summary>
		/// Removes one committed road: it hides the tile, frees the cell and lowers the count. The
		/// data is kept in roadDeletes until SaveRoadData or ResetRoadData. Fixed roads are
		/// ignored, and the label and building markers are refreshed even if no road was there.
		/// </summary>
		public void RemoveRoadDataByGridPos(IntVector2 pos)
		{
			int num = pos.x * 1000 + pos.y;
			if (this.roadNotDelete.Contains(num))
			{
				return;
			}
			if (this.roadDatas.ContainsKey(num))
			{
				GridRoadData gridRoadData = this.roadDatas[num];
				gridRoadData.ins.gameObject.SetActive(false);
				XSingleton<BuildManager>.Singleton.PlacementGrid.Clear(pos, IntVector2.one);
				this.roadDatas.Remove(num);
				this.roadCurNum--;
				// The removed tile has already left roadDatas, so only its remaining neighbours
				// are re-initialised; -1 means there is no self key to refresh.
				this.RefreshGridRoadData(gridRoadData.aroundGridPos, -1);
				if (!this.roadDeletes.ContainsKey(pos))
				{
					this.roadDeletes.Add(pos, gridRoadData);
				}
			}
			this.StartRefreshBuildShow();
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
		}
		/// <summary>
		/// Finalises the edit. Roads that no longer link to a fixed road are added to roadDeletes
		/// and taken off the count, then every pending removal is taken out of roadDatas, its cell
		/// freed and its GameObject destroyed.
		/// </summary>
		public void SaveRoadData()
		{
			this.roadSuccessLink.Clear();
			// roadForeach must be empty, or GetAllConnectionSuccessRoad would return at once with
			// stale results.
			this.roadForeach.Clear();
			this.GetAllConnectionSuccessRoad(this.roadDatas);
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = this.roadDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					if (!this.roadSuccessLink.Contains(current.Key))
					{
						// Decoding reverses x * 1000 + y; it only gives back the position when y
						// is between 0 and 999.
						int x = current.Key / 1000;
						int y = current.Key % 1000;
						IntVector2 intVector = new IntVector2(x, y);
						if (!this.roadDeletes.ContainsKey(intVector))
						{
							this.roadDeletes.Add(intVector, current.Value);
						}
						this.roadCurNum--;
					}
				}
			}
			using (Dictionary<IntVector2, GridRoadData>.Enumerator enumerator2 = this.roadDeletes.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					KeyValuePair<IntVector2, GridRoadData> current2 = enumerator2.Current;
					int key = current2.Key.x * 1000 + current2.Key.y;
					if (this.roadDatas.ContainsKey(key))
					{
						XSingleton<BuildManager>.Singleton.PlacementGrid.Clear(current2.Key, IntVector2.one);
						this.roadDatas.Remove(key);
					}
					// Destroyed for every pending entry, including those removed earlier by
					// RemoveRoadDataByGridPos and already out of roadDatas.
					UnityEngine.Object.DestroyImmediate(current2.Value.ins.gameObject);
				}
			}
			this.roadDeletes.Clear();
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
		}
		/// <summary>
		/// Undoes pending removals: each tile not already back in roadDatas is shown again,
		/// re-occupied, re-added, re-linked to its neighbours and counted again.
		/// </summary>
		public void ResetRoadData()
		{
			using (Dictionary<IntVector2, GridRoadData>.Enumerator enumerator = this.roadDeletes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<IntVector2, GridRoadData> current = enumerator.Current;
					int key = current.Key.x * 1000 + current.Key.y;
					if (!this.roadDatas.ContainsKey(key))
					{
						current.Value.ins.gameObject.SetActive(true);
						XSingleton<BuildManager>.Singleton.PlacementGrid.Occupy(current.Key, IntVector2.one);
						this.roadDatas.Add(key, current.Value);
						this.RefreshGridRoadData(current.Value.aroundGridPos, key);
						this.roadCurNum++;
					}
				}
			}
			this.roadDeletes.Clear();
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
		}
		/// <summary>
		/// True when every guide road cell holds a road; also true when the guide list is empty.
		/// </summary>
		public bool GuideEditEnd()
		{
			for (int i = 0; i < this.roadGuideRoad.Count; i++)
			{
				int key = this.roadGuideRoad[i].x * 1000 + this.roadGuideRoad[i].y;
				if (!this.roadDatas.ContainsKey(key))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Shows the road counter and sets each building's connection marker. A connect value of 0
		/// or -1 is passed through as is. Otherwise the marker is 2 if any of the building's side
		/// keys is a connected road, and 1 if none is.
		/// </summary>
		public void StartRefreshBuildShow()
		{
			this.roadShowText.gameObject.SetActive(true);
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
			this.roadSuccessLink.Clear();
			this.roadForeach.Clear();
			this.GetAllConnectionSuccessRoad(this.roadDatas);
			using (Dictionary<int, Build>.Enumerator enumerator = XSingleton<BuildManager>.Singleton.BuildInfoCaches.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, Build> current = enumerator.Current;
					if (!(current.Value.instance == null))
					{
						if (current.Value.instance.tableBuild.getConnect() == 0)
						{
							current.Value.instance.SetModelConnectShow(0);
						}
						else if (current.Value.instance.tableBuild.getConnect() == -1)
						{
							current.Value.instance.SetModelConnectShow(-1);
						}
						else
						{
							// side is intersected with road keys, so it must hold cells in the
							// same x * 1000 + y form.
							List<int> list = current.Value.side.Intersect(this.roadSuccessLink).ToList<int>();
							if (list.Count > 0)
							{
								current.Value.instance.SetModelConnectShow(2);
							}
							else
							{
								current.Value.instance.SetModelConnectShow(1);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Hides the counter and sets every building's marker to -1.
		/// </summary>
		public void EndRefreshBuildShow()
		{
			this.roadShowText.gameObject.SetActive(false);
			using (Dictionary<int, Build>.Enumerator enumerator = XSingleton<BuildManager>.Singleton.BuildInfoCaches.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, Build> current = enumerator.Current;
					if (!(current.Value.instance == null))
					{
						current.Value.instance.SetModelConnectShow(-1);
					}
				}
			}
		}
		public void InitRoadShowText(TextMeshProUGUI txt, string tips)
		{
			this.roadShowText = txt;
			this.roadShowTips = tips;
		}
		/// <summary>
		/// Counts the buildings with a live instance whose table connect value is 1; it does not
		/// check for actual road contact.
		/// </summary>
		public int GetBuildLinkTotal()
		{
			int num = 0;
			using (Dictionary<int, Build>.Enumerator enumerator = XSingleton<BuildManager>.Singleton.BuildInfoCaches.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, Build> current = enumerator.Current;
					if (!(current.Value.instance == null))
					{
						if (current.Value.instance.tableBuild.getConnect() == 1)
						{
							num++;
						}
					}
				}
			}
			return num;
		}
		/// <summary>
		/// Confirms the edit: it recomputes connectivity, sends only the connected road keys to the
		/// server, then ends the edit controller. Roads that are not connected are left out of the
		/// message.
		/// </summary>
		public void SureRefreshGridRoadData()
		{
			this.roadSuccessLink.Clear();
			this.roadForeach.Clear();
			this.GetAllConnectionSuccessRoad(this.roadDatas);
			this.OccupyGridRoadData();
			this.editController.EndEdit();
		}
		/// <summary>
		/// Discards the whole edit and rebuilds the layout from roadBuildDatas.
		/// </summary>
		public void CancelRefreshGridRoadData()
		{
			foreach (GameObject transparent in this.roadTransparentDatas.Values)
			{
				transparent.SetActive(false);
			}
			this.roadTransparentDatas.Clear();
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = this.roadDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					if (!this.roadBuildDatas.ContainsKey(current.Key))
					{
						// Tiles that are not in the server layout were created during this edit,
						// so they are destroyed and their cells freed. Server tiles are kept so
						// they can be reused below.
						UnityEngine.Object.Destroy(current.Value.ins.gameObject);
						XSingleton<BuildManager>.Singleton.PlacementGrid.Clear(current.Value.gridPos, IntVector2.one);
					}
				}
			}
			this.roadDatas.Clear();
			foreach (KeyValuePair<IntVector2, GridRoadData> deleted in this.roadDeletes)
			{
				if (!this.roadBuildDatas.ContainsKey(deleted.Key.x * 1000 + deleted.Key.y))
				{
					// Pending removals that were server tiles are only hidden here; the restore
					// loop below shows them again.
					UnityEngine.Object.Destroy(deleted.Value.ins.gameObject);
				}
			}
			this.roadDeletes.Clear();
			using (Dictionary<int, GridRoadData>.Enumerator enumerator2 = this.roadBuildDatas.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current2 = enumerator2.Current;
					if (current2.Value.ins != null)
					{
						current2.Value.ins.gameObject.SetActive(true);
						XSingleton<BuildManager>.Singleton.PlacementGrid.Occupy(current2.Value.gridPos, IntVector2.one);
						if (!this.roadDatas.ContainsKey(current2.Key))
						{
							this.roadDatas.Add(current2.Key, current2.Value);
						}
					}
				}
			}
			// After the rollback the count is exactly the server layout size, because the previews
			// were cleared above.
			this.roadCurNum = this.roadBuildDatas.Count;
			this.RefreshGridRoadData();
			this.InitMerchant();
		}
		public GridRoadData GetGridRoadDataByGridPos(IntVector2 pos)
		{
			int num = pos.x * 1000 + pos.y;
			if (this.roadDatas.ContainsKey(num))
			{
				return this.roadDatas[num];
			}
			return null;
		}
		/// <summary>
		/// True when the cell holds a committed road or a preview.
		/// </summary>
		public bool isConformEditMove(IntVector2 pos)
		{
			int key = pos.x * 1000 + pos.y;
			return this.roadDatas.ContainsKey(key) || this.roadTransparentDatas.ContainsKey(pos);
		}
		/// <summary>
		/// Re-runs Init on every road with its key; used after bulk changes.
		/// </summary>
		private void RefreshGridRoadData()
		{
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = this.roadDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					if (current.Value.ins != null)
					{
						current.Value.ins.Init(current.Key);
					}
				}
			}
		}
		/// <summary>
		/// Re-initialises the listed neighbours that exist, then the road self unless self is -1.
		/// </summary>
		private void RefreshGridRoadData(List<int> roads, int self = -1)
		{
			for (int i = 0; i < roads.Count; i++)
			{
				int num = roads[i];
				if (this.roadDatas.ContainsKey(num))
				{
					this.roadDatas[num].ins.Init(num);
				}
			}
			if (self != -1 && this.roadDatas.ContainsKey(self))
			{
				this.roadDatas[self].ins.Init(self);
			}
		}
		/// <summary>
		/// Destroys every road GameObject and frees its cell but leaves the dictionaries as they
		/// are; ReciveDiff calls Clear right after.
		/// </summary>
		private void ResetGridRoadData()
		{
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = this.roadDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					if (current.Value.ins != null)
					{
						UnityEngine.Object.Destroy(current.Value.ins.gameObject);
						XSingleton<BuildManager>.Singleton.PlacementGrid.Clear(current.Value.gridPos, IntVector2.one);
					}
				}
			}
		}
		/// <summary>
		/// Sends the keys from the last connectivity run in a CRoad message.
		/// </summary>
		private void OccupyGridRoadData()
		{
			CRoad cRoad = new CRoad();
			cRoad.Road.AddRange(this.roadSuccessLink);
			NetWorkEventMgr.GetInstance().SendMessage(cRoad);
		}
		/// <summary>
		/// Finds the roads linked to a fixed road and adds their keys to roadSuccessLink, one pass
		/// at a time. In each pass, fixed roads are added directly, and another road is added when
		/// any neighbour key is already linked. Roads that can't be linked yet go to roadRecursive
		/// and are tried again in the next pass. A road can link in the same pass as its neighbour
		/// if the neighbour comes earlier in the enumeration, or else in a later pass.
		/// </summary>
		private void GetAllConnectionSuccessRoad(Dictionary<int, GridRoadData> roads)
		{
			// Ends the recursion. In a recursive call roadForeach still holds the previous pass,
			// so when the unresolved set did not shrink (for example 4 roads in, 4 left over), no
			// progress was made and the search stops. Top-level callers must clear roadForeach
			// first.
			if (this.roadForeach != null && this.roadForeach.Count != 0 && this.roadForeach.Count <= roads.Count)
			{
				return;
			}
			this.roadForeach.Clear();
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = roads.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					this.roadForeach.Add(current.Key, current.Value);
				}
			}
			// The input has already been copied into roadForeach, so roadRecursive can be cleared
			// even when it is the dictionary passed in as roads.
			this.roadRecursive.Clear();
			using (Dictionary<int, GridRoadData>.Enumerator enumerator2 = this.roadForeach.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current2 = enumerator2.Current;
					this.isAddroadRecursive = true;
					if (!this.roadSuccessLink.Contains(current2.Key))
					{
						if (this.roadNotDelete.Contains(current2.Key) && !this.roadSuccessLink.Contains(current2.Key))
						{
							this.roadSuccessLink.Add(current2.Key);
						}
						else
						{
							// Roads of type EndHasctract that are not fixed are neither linked nor
							// retried, so they never join roadSuccessLink and never pass a link on
							// to their neighbours.
							if (current2.Value.ins.type == PlacementRoadType.EndHasctract)
							{
								continue;
							}
							for (int i = 0; i < current2.Value.aroundGridPos.Count; i++)
							{
								if (this.roadSuccessLink.Contains(current2.Value.aroundGridPos[i]))
								{
									this.roadSuccessLink.Add(current2.Key);
									this.isAddroadRecursive = false;
									break;
								}
							}
							if (this.isAddroadRecursive)
							{
								this.roadRecursive.Add(current2.Key, current2.Value);
							}
						}
					}
				}
			}
			if (this.roadRecursive.Count > 0)
			{
				this.GetAllConnectionSuccessRoad(this.roadRecursive);
			}
		}
		/// <summary>
		/// Builds tiles for the server layout in roadBuildDatas after loading the fixed and guide
		/// lists. Entries that already have an instance keep it; only new tiles are created and
		/// occupy their cell. Every entry is then copied into roadDatas, all tiles are initialised,
		/// and the merchants are set up.
		/// </summary>
		public void InitRoadInsDatas()
		{
			this.InitRoadBasic();
			this.roadCurNum = this.roadBuildDatas.Count;
			using (Dictionary<int, GridRoadData>.Enumerator enumerator = this.roadBuildDatas.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, GridRoadData> current = enumerator.Current;
					int x = current.Key / 1000;
					int y = current.Key % 1000;
					IntVector2 gridPos = new IntVector2(x, y);
					current.Value.gridPos = gridPos;
					current.Value.pos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(gridPos, new IntVector2(1, 1));
					if (current.Value.ins == null)
					{
						PlacementRoad placementRoad = UnityEngine.Object.Instantiate<PlacementRoad>(this.roadPrefab);
						Util.AddParent(this.roadPrefab.transform.parent, placementRoad.transform);
						placementRoad.transform.localPosition = current.Value.pos + Vector3.up * 0.03f;
						placementRoad.transform.localScale = Vector3.one;
						placementRoad.gameObject.SetActive(true);
						current.Value.ins = placementRoad;
						placementRoad.name = current.Key.ToString();
						current.Value.aroundGridPos = new List<int>
						{
							current.Key - 1000,
							current.Key + 1000,
							current.Key - 1,
							current.Key + 1
						};
						XSingleton<BuildManager>.Singleton.PlacementGrid.Occupy(current.Value.gridPos, IntVector2.one);
					}
					current.Value.isHaveData = true;
					if (!this.roadDatas.ContainsKey(current.Key))
					{
						this.roadDatas.Add(current.Key, current.Value);
					}
					else
					{
						this.roadDatas[current.Key] = current.Value;
					}
				}
			}
			this.RefreshGridRoadData();
			this.InitMerchant();
		}
		/// <summary>
		/// Makes sure there are as many merchants as the CARAVAN_NUM addition value. If there are
		/// already that many or more, each one is re-initialised and none is removed. Example:
		/// target 3 with 1 existing creates 2 more.
		/// </summary>
		private void InitMerchant()
		{
			int additionValue = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CARAVAN_NUM);
			if (this.merchant.Count >= additionValue)
			{
				for (int i = 0; i < this.merchant.Count; i++)
				{
					this.merchant[i].Init();
				}
				return;
			}
			for (int i = this.merchant.Count; i < additionValue; i++)
			{
				PlacementMerchant placementMerchant = UnityEngine.Object.Instantiate<PlacementMerchant>(this.merchantPrefab);
				Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, placementMerchant.transform);
				if (placementMerchant != null)
				{
					placementMerchant.Init();
				}
				this.merchant.Add(placementMerchant);
			}
		}
		public void CloseMerchant()
		{
			for (int i = 0; i < this.merchant.Count; i++)
			{
				this.merchant[i].gameObject.SetActive(false);
			}
		}
		/// <summary>
		/// Loads the static tables. DataRoadfirst cells become fixed road keys. DataGuideroad rows
		/// of type 0 go to roadGuideRoad and rows of type 1 go to roadAutoGuideRoad; other types
		/// are ignored, and duplicates are dropped.
		/// </summary>
		private void InitRoadBasic()
		{
			using (List<DataRoadfirst>.Enumerator enumerator = DataRoadfirst.getAllData().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataRoadfirst current = enumerator.Current;
					int item = current.getX() * 1000 + current.getY();
					if (!this.roadNotDelete.Contains(item))
					{
						this.roadNotDelete.Add(item);
					}
				}
			}
			using (List<DataGuideroad>.Enumerator enumerator2 = DataGuideroad.getAllData().GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					DataGuideroad current2 = enumerator2.Current;
					IntVector2 item2 = new IntVector2(current2.getX(), current2.getY());
					if (current2.getType() == 0)
					{
						if (!this.roadGuideRoad.Contains(item2))
						{
							this.roadGuideRoad.Add(item2);
						}
					}
					else if (current2.getType() == 1 && !this.roadAutoGuideRoad.Contains(item2))
					{
						this.roadAutoGuideRoad.Add(item2);
					}
				}
			}
		}
		/// <summary>
		/// Applies a server diff. When Reqid is 130001, the layout is rebuilt from scratch: tiles
		/// are destroyed and the state is cleared before the lists are merged, and InitRoadInsDatas
		/// runs only after the merge so it sees the full road list. Other diffs only add new keys
		/// to roadBuildDatas and roadNeighboringBuild without creating tiles.
		/// </summary>
		public void ReciveDiff(SDiff info)
		{
			// This method only sets the harvest flag to true, once the temporary gold reaches the
			// city level's money cap; it never clears it.
			if (info.Role.TempGetGoldCount.HasValue && info.Role.TempGetGoldCount.Value >= DataCitylevel.getData(XSingleton<LoginManager>.Singleton.citylevel).getMoneymax())
			{
				this.isMerchantHarvestable = true;
			}
			if (info.Reqid.GetValueOrDefault() == 130001 && info.Reqid.HasValue)
			{
				this.ResetGridRoadData();
				this.Clear();
			}
			if (info.Role.Road.Count > 0)
			{
				for (int i = 0; i < info.Role.Road.Count; i++)
				{
					if (!this.roadBuildDatas.ContainsKey(info.Role.Road[i]))
					{
						this.roadBuildDatas.Add(info.Role.Road[i], new GridRoadData());
					}
				}
			}
			if (info.Role.RoadBuild.Count > 0)
			{
				for (int i = 0; i < info.Role.RoadBuild.Count; i++)
				{
					int item = info.Role.RoadBuild[i];
					if (!this.roadNeighboringBuild.Contains(item))
					{
						this.roadNeighboringBuild.Add(item);
					}
				}
			}
			if (info.Reqid.GetValueOrDefault() == 130001 && info.Reqid.HasValue)
			{
				this.InitRoadInsDatas();
			}
		}
		/// <summary>
		/// Empties every road collection. The merchants, the counters and the prefabs are left
		/// untouched.
		/// </summary>
		private void Clear()
		{
			this.roadNeighboringBuild.Clear();
			this.roadNotDelete.Clear();
			this.roadGuideRoad.Clear();
			this.roadAutoGuideRoad.Clear();
			this.roadSuccessLink.Clear();
			this.roadRecursive.Clear();
			this.roadDatas.Clear();
			this.roadBuildDatas.Clear();
			this.roadForeach.Clear();
			this.roadTransparentDatas.Clear();
			this.roadTransparentClones.Clear();
			this.roadDeletes.Clear();
		}
		/// <summary>
		/// Drops the merchant list without destroying the objects; a later InitMerchant then
		/// creates a full new set.
		/// </summary>
		public void RoadClear()
		{
			this.merchant.Clear();
		}
		/// <summary>
		/// Starts the animated placement of the roadAutoGuideRoad cells. Each step lays one tile,
		/// plays the effect, and schedules the next step 0.1 seconds later through PlayRoadEffect.
		/// </summary>
		public void GuideAutoCreateRoad()
		{
			this.RoadShow(0f);
		}
		private void RoadShow(float time)
		{
			Util.SetTimeout(new Action(this.RoadShowAnim), time);
		}
		/// <summary>
		/// Lays the tile at the current index. If that cell already has a road, it returns without
		/// advancing or scheduling anything.
		/// </summary>
		private void RoadShowAnim()
		{
			IntVector2 intVector = this.roadAutoGuideRoad[this.index];
			int num = intVector.x * 1000 + intVector.y;
			if (this.roadDatas.ContainsKey(num))
			{
				return;
			}
			GridRoadData gridRoadData = new GridRoadData();
			gridRoadData.gridPos = intVector;
			gridRoadData.pos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(intVector, new IntVector2(1, 1));
			if (gridRoadData.ins == null)
			{
				PlacementRoad placementRoad = UnityEngine.Object.Instantiate<PlacementRoad>(this.roadPrefab);
				Util.AddParent(this.roadPrefab.transform.parent, placementRoad.transform);
				placementRoad.transform.localPosition = gridRoadData.pos + Vector3.up * 0.03f;
				placementRoad.transform.localScale = Vector3.one;
				placementRoad.gameObject.SetActive(true);
				gridRoadData.ins = placementRoad;
				placementRoad.name = num.ToString();
				gridRoadData.aroundGridPos = new List<int>
				{
					num - 1000,
					num + 1000,
					num - 1,
					num + 1
				};
			}
			gridRoadData.isHaveData = true;
			this.roadDatas.Add(num, gridRoadData);
			this.RefreshGridRoadData(gridRoadData.aroundGridPos, num);
			this.roadCurNum++;
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
			this.PlayRoadEffect(gridRoadData.ins.transform.position);
		}
		/// <summary>
		/// Loads the effect prefab on first use and reuses its ParticleSystem after that. The index
		/// only advances, and the next step is only scheduled, once the effect has played, inside
		/// the load callback the first time. After the last cell it refreshes the building markers
		/// and moves the guide on.
		/// </summary>
		private void PlayRoadEffect(Vector3 pos)
		{
			if (this.particle == null)
			{
				Util.LoadOneResource(CodeHelper.pCityEffectPath + "ui_city27.prefab", delegate(LoadFile file)
				{
					GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>((GameObject)file._Data);
					Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, gameObject.transform);
					gameObject.transform.position = pos;
					gameObject.transform.localScale = Vector3.one;
					this.particle = gameObject.GetComponentInChildren<ParticleSystem>();
					this.particle.Play();
					this.index++;
					if (this.index >= this.roadAutoGuideRoad.Count)
					{
						this.StartRefreshBuildShow();
						XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
					}
					else
					{
						this.RoadShow(0.1f);
					}
				}, null);
				return;
			}
			this.particle.transform.position = pos;
			this.particle.Play();
			this.index++;
			if (this.index >= this.roadAutoGuideRoad.Count)
			{
				this.StartRefreshBuildShow();
				XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
			}
			else
			{
				this.RoadShow(0.1f);
			}
		}
		/// <summary>
		/// Same sequence as GuideAutoCreateRoad but over roadGuideRoad with index1, a 0.35 second
		/// step and a bounds check.
		/// </summary>
		public void GuideAutoCreateRoad1()
		{
			this.RoadShow1(0f);
		}
		private void RoadShow1(float time)
		{
			Util.SetTimeout(new Action(this.RoadShowAnim1), time);
		}
		private void RoadShowAnim1()
		{
			if (this.index1 >= this.roadGuideRoad.Count)
			{
				return;
			}
			IntVector2 intVector = this.roadGuideRoad[this.index1];
			int num = intVector.x * 1000 + intVector.y;
			if (this.roadDatas.ContainsKey(num))
			{
				return;
			}
			GridRoadData gridRoadData = new GridRoadData();
			gridRoadData.gridPos = intVector;
			gridRoadData.pos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(intVector, new IntVector2(1, 1));
			if (gridRoadData.ins == null)
			{
				PlacementRoad placementRoad = UnityEngine.Object.Instantiate<PlacementRoad>(this.roadPrefab);
				Util.AddParent(this.roadPrefab.transform.parent, placementRoad.transform);
				placementRoad.transform.localPosition = gridRoadData.pos + Vector3.up * 0.03f;
				placementRoad.transform.localScale = Vector3.one;
				placementRoad.gameObject.SetActive(true);
				gridRoadData.ins = placementRoad;
				placementRoad.name = num.ToString();
				gridRoadData.aroundGridPos = new List<int>
				{
					num - 1000,
					num + 1000,
					num - 1,
					num + 1
				};
			}
			gridRoadData.isHaveData = true;
			this.roadDatas.Add(num, gridRoadData);
			this.RefreshGridRoadData(gridRoadData.aroundGridPos, num);
			this.roadCurNum++;
			this.roadShowText.text = this.roadShowTips + this.roadCurNum.ToString() + "/" + this.roadMaxNum.ToString();
			this.PlayRoadEffect1(gridRoadData.ins.transform.position);
		}
		/// <summary>
		/// Shares the effect instance with PlayRoadEffect. After the last guide cell it calls
		/// ExcuteNextGuide twice in a row.
		/// </summary>
		private void PlayRoadEffect1(Vector3 pos)
		{
			if (this.particle == null)
			{
				Util.LoadOneResource(CodeHelper.pCityEffectPath + "ui_city27.prefab", delegate(LoadFile file)
				{
					GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>((GameObject)file._Data);
					Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, gameObject.transform);
					gameObject.transform.position = pos;
					gameObject.transform.localScale = Vector3.one;
					this.particle = gameObject.GetComponentInChildren<ParticleSystem>();
					this.particle.Play();
					this.index1++;
					if (this.index1 >= this.roadGuideRoad.Count)
					{
						this.StartRefreshBuildShow();
						XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
						XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
					}
					else
					{
						this.RoadShow1(0.35f);
					}
				}, null);
				return;
			}
			this.particle.transform.position = pos;
			this.particle.Play();
			this.index1++;
			if (this.index1 >= this.roadGuideRoad.Count)
			{
				this.StartRefreshBuildShow();
				XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
				XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
			}
			else
			{
				this.RoadShow1(0.35f);
			}
		}
		/// <summary>
		/// Resets the singleton for a new session. It destroys the prefabs, the merchants, the
		/// pending-removal tiles and the pooled preview objects, clears every collection, and
		/// resets both guide cursors so the guide sequences start again from their first cell.
		/// </summary>
		public static void Destroy()
		{
			PlacementRoadManager singleton = XSingleton<PlacementRoadManager>.Singleton;
			singleton.isMerchantHarvestable = false;
			singleton.roadMaxNum = 0;
			singleton.roadCurNum = 0;
			singleton.roadShowText = null;
			singleton.roadShowTips = string.Empty;
			if (singleton.roadPrefab != null)
			{
				UnityEngine.Object.DestroyImmediate(singleton.roadPrefab.gameObject);
			}
			singleton.roadPrefab = null;
			if (singleton.merchantPrefab != null)
			{
				UnityEngine.Object.DestroyImmediate(singleton.merchantPrefab.gameObject);
			}
			singleton.merchantPrefab = null;
			singleton.isAddroadRecursive = false;
			singleton.roadNeighboringBuild.Clear();
			singleton.roadSuccessLink.Clear();
			singleton.roadNotDelete.Clear();
			singleton.roadGuideRoad.Clear();
			singleton.roadAutoGuideRoad.Clear();
			for (int i = 0; i < singleton.merchant.Count; i++)
			{
				UnityEngine.Object.DestroyImmediate(singleton.merchant[i].gameObject);
			}
			singleton.merchant.Clear();
			singleton.roadRecursive.Clear();
			singleton.roadForeach.Clear();
			singleton.roadDatas.Clear();
			singleton.roadBuildDatas.Clear();
			PlacementRoadManager.isEditRoad = false;
			singleton.roadTransparentDatas.Clear();
			// Pending removals are hidden tiles that no longer sit in roadDatas, so they are
			// destroyed explicitly here.
			using (Dictionary<IntVector2, GridRoadData>.Enumerator enumerator = singleton.roadDeletes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<IntVector2, GridRoadData> current = enumerator.Current;
					UnityEngine.Object.DestroyImmediate(current.Value.ins.gameObject);
				}
			}
			singleton.roadDeletes.Clear();
			using (List<GameObject>.Enumerator enumerator2 = singleton.roadTransparentClones.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					GameObject current2 = enumerator2.Current;
					// Unity's overloaded bool test skips pool entries whose objects have already
					// been destroyed.
					if (current2)
					{
						UnityEngine.Object.DestroyImmediate(current2.gameObject);
					}
				}
			}
			singleton.roadTransparentClones.Clear();
			singleton.index = 0;
			singleton.index1 = 0;
		}
	}
}

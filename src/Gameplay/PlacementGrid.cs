/*
 * Keeps a rectangular grid of building cells under a flat BoxCollider and converts between world
 * positions and cell coordinates. Occupancy is a bool array in which true means the cell is
 * blocked. Init has to run first: it reads the grid size from BuildManager, sizes the collider,
 * allocates the arrays, spawns tiles from area-group data and then moves the grid. Tiles are
 * cached by group, and the first tile of each positive group loads a tree prefab. Fits tests a
 * footprint, Occupy and Clear change it, InitOpenAreas frees whole groups, and UpdateGridInfo
 * toggles the tree buttons against the city level's open limit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BRIRINIA;
using XLua;

namespace Gameplay {
    //建筑地图
    [RequireComponent(typeof(BoxCollider))]
	public class PlacementGrid : MonoBehaviour, IPlacementGrid
	{
		/// <summary>
		/// When this is null, InitPlacementGrid returns early and placementTiles stays null; Occupy
		/// and Clear check for that.
		/// </summary>
		[SerializeField]
		private PlacementTile placementTilePrefab;
		
		/// <summary>
		/// Width and depth of the grid in cells, taken from BuildManager in Init.
		/// </summary>
		private IntVector2 placementTatolSize;
		private PlacementTile[,] placementTiles;
		/// <summary>
		/// Indexed [x, y]; true marks the cell as occupied or blocked, and Fits treats any true
		/// cell as an overlap.
		/// </summary>
		private bool[,] availableCells;
		private float defaultPlacementTileSize = 1f;  //一格格子的大小
		/// <summary>
		/// Reciprocal of the tile size, set in Init before any WorldToGrid call can use it.
		/// </summary>
		private float invPlacementTileSize;
		private Dictionary<int, PlacementTree> placementTrees = new Dictionary<int, PlacementTree>(); //树木集合 group -> PlacementTree 存放需要链接树木预设体的格子 每一个group对应一个格子
		private Dictionary<int, Dictionary<string, PlacementTile>> gridCaches = new Dictionary<int, Dictionary<string, PlacementTile>>();  //「ui生成」 以group为key 以id 格子信息为value的Dictionary集合作为缓存 key:gridinfo传入的参数 group



		/// <summary>
		/// The point is brought into grid-local space and scaled to tile units, then half the
		/// footprint is subtracted so the footprint's center lands on its lower-left cell. With
		/// tile size 1, local (3.4, 0, 5.6) and size (2, 2) give (2.4, 4.6), which rounds to (2,
		/// 5).
		/// </summary>
		public IntVector2 WorldToGrid(Vector3 worldPosition, IntVector2 sizeOffset)
		{
			var pos =  transform.InverseTransformPoint(worldPosition);  //世界空间下的worldPosition转换为父物体的坐标
			pos*= invPlacementTileSize;  //转换为格子大小1 这样pos都是整数的话表示pos的坐标表示第几个格子
			Vector3 off = new Vector3(sizeOffset.x * 0.5f, 0f, sizeOffset.y * 0.5f);
			pos-= off;

			return new IntVector2(Mathf.RoundToInt(pos.x), Mathf.RoundToInt(pos.z));  //得到floattoint
		}

	    /// <summary>
	    /// Inverse of WorldToGrid: it returns the footprint's center. Grid (2, 5) with size (2, 2)
	    /// gives local (3, 0, 6) before the grid transform is applied.
	    /// </summary>
	    public Vector3 GridToWorld(IntVector2 gridPosition, IntVector2 sizeOffset)
	    {
		    var pos = new Vector3(gridPosition.x + (sizeOffset.x * 0.5f), 0f, gridPosition.y + (sizeOffset.y * 0.5f)) * defaultPlacementTileSize;
	        return transform.TransformPoint(pos);
	    }


	    #region 格子判断

	    /// <summary>
	    /// The end position is exclusive. On a 10x10 grid, position (8, 8) with size (3, 3) ends at
	    /// (11, 11), which is past 10, so the result is OutOfBounds. Otherwise the first blocked
	    /// cell found returns Overlaps.
	    /// </summary>
	    public PlacementFitState Fits(IntVector2 gridPosition, IntVector2 sizeOffset)
		{
            if (sizeOffset.x > placementTatolSize.x || sizeOffset.y > placementTatolSize.y)
			{
				return PlacementFitState.OutOfBounds;
			}

			IntVector2 endPosition = gridPosition + sizeOffset;
			if (gridPosition.x < 0 || gridPosition.y < 0 || endPosition.x > placementTatolSize.x || endPosition.y > placementTatolSize.y)
			{
				return PlacementFitState.OutOfBounds;
			}
			
			for (int y = gridPosition.y; y < endPosition.y; y++)
			{
				for (int x = gridPosition.x; x < endPosition.x; x++)
				{
					if (this.availableCells[x, y])
					{
						return PlacementFitState.Overlaps;
					}
				}
			}
			
			return PlacementFitState.Fits;
		}

	    /// <summary>
	    /// Same checks as the IntVector2 overload, taking the position and size as separate
	    /// integers.
	    /// </summary>
	    public PlacementFitState Fits(int gridx, int gridy, int sizex, int sizey)
	    {
		    if (sizex > placementTatolSize.x || sizey > placementTatolSize.y)
		    {
			    return PlacementFitState.OutOfBounds;
		    }

		    var endx = gridx + sizex;
		    var endy = gridy + sizey;
		    if (gridx < 0 || gridy < 0 || endx > placementTatolSize.x || endy > placementTatolSize.y)
		    {
			    return PlacementFitState.OutOfBounds;
		    }

		    for (var y = gridy; y < endy; y++)
		    {
			    for (var x = gridx; x < endx; x++)
			    {
				    if (availableCells[x, y])
				    {
					    return PlacementFitState.Overlaps;
				    }
			    }
		    }

		    return PlacementFitState.Fits;
	    }


		#endregion



		/// <summary>
		/// An out-of-range footprint is ignored as a whole, so no cells are marked partly. Tile
		/// visuals are updated only where tiles exist.
		/// </summary>
		public void Occupy(IntVector2 gridPosition, IntVector2 sizeOffset)
		{
			IntVector2 endPosition = gridPosition + sizeOffset;
			if (sizeOffset.x > placementTatolSize.x || sizeOffset.y > placementTatolSize.y)
			{
				return;
			}
			
			if (gridPosition.x < 0 || gridPosition.y < 0 || endPosition.x > placementTatolSize.x || endPosition.y > placementTatolSize.y)
			{
				return;
			}
			for (int y = gridPosition.y; y < endPosition.y; y++)
			{
				for (int x = gridPosition.x; x < endPosition.x; x++)
				{
					this.availableCells[x, y] = true;
                    if (placementTiles != null && placementTiles[x,y] != null)
					    this.placementTiles[x, y].SetTileState(PlacementTileState.Filled);
				}
			}

		}

	    /// <summary>
	    /// Mirrors Occupy: it frees the cells and sets their tiles to Empty, with the same
	    /// all-or-nothing bounds check.
	    /// </summary>
	    public void Clear(IntVector2 gridPosition, IntVector2 sizeOffset)
	    {
		    IntVector2 endPosition = gridPosition + sizeOffset;
		    if (sizeOffset.x > placementTatolSize.x || sizeOffset.y > placementTatolSize.y)
		    {
			    return;
		    }

		    if (gridPosition.x < 0 || gridPosition.y < 0 || endPosition.x > placementTatolSize.x ||
		        endPosition.y > placementTatolSize.y)
		    {
			    return;
		    }
		    for (int y = gridPosition.y; y < endPosition.y; y++)
		    {
			    for (int x = gridPosition.x; x < endPosition.x; x++)
			    {
				    availableCells[x, y] = false;
                    if(placementTiles != null && placementTiles[x,y] != null)
					    placementTiles[x, y].SetTileState(PlacementTileState.Empty);
			    }
		    }
	    }

        /// <summary>
        /// The size must be read before the collider and arrays are built. The tiles are placed
        /// with GridToWorld before CorrectionGridPosition moves the grid, and because they sit
        /// under the grid they move along with it.
        /// </summary>
        public void Init()
		{
            placementTatolSize = BuildManager.Singleton.PlacementTatolSize;   
			ResizeCollider();  //设置碰撞体大小
			this.availableCells = new bool[this.placementTatolSize.x, this.placementTatolSize.y]; //初始化地块占用状态信息
			this.invPlacementTileSize = 1f / this.defaultPlacementTileSize;  //1 格子的大小转换为格子大小1
			this.placementTrees = new Dictionary<int, PlacementTree>();  //初始化冲存
			InitPlacementGrid();
            CorrectionGridPosition();  //矫正位置
		}

		/// <summary>
		/// Creates one tile per data row at the cell center, raised by 0.025. Each tile starts as
		/// an obstacle with Filled state and its cell set to true, so every listed cell stays
		/// blocked until its group is opened.
		/// </summary>
		private void InitPlacementGrid()
		{
			if (this.gridCaches == null)
			{
				this.gridCaches = new Dictionary<int, Dictionary<string, PlacementTile>>();
			}
			PlacementTile placementTile = this.placementTilePrefab;  //初始化格子
			if (placementTile == null)
			{
				return;
			}
			
			// The container has an identity local transform under the grid, so tile positions
			// follow the grid's transform.
			GameObject container = new GameObject("Container");
			container.transform.parent = base.transform;
			container.transform.localPosition = Vector3.zero;
			container.transform.localScale = Vector3.one;
			container.transform.localRotation = Quaternion.identity;

			this.placementTiles = new PlacementTile[this.placementTatolSize.x, this.placementTatolSize.y];  //二维数组存放placementTile 
			List<DataAreagroup> dag = DataAreagroup.getAllData();  // (x,y)坐标的格子为group id 索引id
		    for (int i = 0; i < dag.Count; i++)
			{
				int x = dag[i].getX();
				int y = dag[i].getY();
			    int group = dag[i].getGroup();
			    string id = dag[i].getId();

			    Vector3 position = GridToWorld(new IntVector2(x, y), new IntVector2(1, 1)); //得到世界坐标下格子的中心点
			    position.y+=0.025f;
			    PlacementTile placement = UnityEngine.Object.Instantiate(placementTile);

			    placement.transform.parent = container.transform;
			    placement.transform.position = position;
			    placement.transform.localRotation = Quaternion.identity;
				
				placement.name = x + "_" + y;
				placement.isObstaclee = true;
			    PlacementInfo info = new PlacementInfo();
			    info.pGroup = group;
			    info.pId = id;
			    info.x = x;
			    info.y = y;
			    placement.Init(info);
                placement.SetTileState(PlacementTileState.Filled);
			    this.availableCells[x, y] = true;
			    this.placementTiles[x, y] = placement;
				AddGridInfoToCacheByGroup(group, id, placement);
            }
		}

		/// <summary>
		/// The collider is flat and runs from the grid origin to the far corner. For a 40x30 grid
		/// the size is (40, 0, 30) and the center is (20, 0, 15).
		/// </summary>
		private void ResizeCollider()
		{
            BoxCollider collider = GetComponent<BoxCollider>();
			Vector3 size = new Vector3(this.placementTatolSize.x, 0f, this.placementTatolSize.y) * this.defaultPlacementTileSize;
			collider.size = size;
			collider.center = size * 0.5f;
		}

	    public Collider GetCollider()
	    {
		    return GetComponent<Collider>();
	    }

	    /// <summary>
	    /// Puts the grid at a fixed world position after its tiles have been created.
	    /// </summary>
	    private void CorrectionGridPosition()
	    {
		    transform.position = new Vector3(20f, 0, 20f);
	    }

	    /// <summary>
	    /// Within a group, a duplicate id keeps the first tile. Only the first tile of a new group
	    /// reaches the tree loading, so each group gets at most one tree, and groups of 0 or less
	    /// get none. The tree is added to placementTrees inside the load callback, so until that
	    /// runs the group has no tree entry.
	    /// </summary>
	    private void AddGridInfoToCacheByGroup(int key, string id, PlacementTile value)
	    {
		    if (this.gridCaches.ContainsKey(key))
		    {
			    if (!this.gridCaches[key].ContainsKey(id))
			    {
				    this.gridCaches[key].Add(id, value);
			    }
		    }
		    else
		    {
			    Dictionary<string, PlacementTile> dictionary = new Dictionary<string, PlacementTile>();
			    dictionary.Add(id, value);
			    this.gridCaches.Add(key, dictionary);
	            if (key <= 0)
                    return;
		        // The area's row supplies the tree prefab name plus the origin and size passed to
		        // the tree's Init.
		        DataAreaopen dataAreaopen = DataAreaopen.getData(key);
		        string strPath = CodeHelper.pCitybuildPath + dataAreaopen.getTree();
		        IntVector2 tmpPos = new IntVector2(dataAreaopen.getX0(), dataAreaopen.getY0());
		        IntVector2 tmpSize = new IntVector2(dataAreaopen.getX(), dataAreaopen.getY());
		        Util.LoadOneResource(strPath + ".prefab", (LoadFile file) =>
		        {
		            if (file._Data == null)
		            {
			            Util.LogError(file.Url + "is not found this object");
		                return;
		            }

		            GameObject picturePrefab = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
		            Util.AddParent(BuildManager.Singleton.cityBuildResParent.transform, picturePrefab.transform);
		            var tree = picturePrefab.GetComponent<PlacementTree>();
		            tree.Init(key, this, tmpPos, tmpSize);
		            this.placementTrees.Add(key, tree);
		            BuildManager.Singleton.openAreaTreeNum++;
		        }, null);
            }
	    }

	    /// <summary>
	    /// Returns null when the group was never cached.
	    /// </summary>
	    public Dictionary<string, PlacementTile> GetGridByGroup(int group)
	    {
		    if (this.gridCaches.ContainsKey(group))
		    {
			    return this.gridCaches[group];
		    }
		    return null;
	    }

	    /// <summary>
	    /// Only tiles still marked as obstacles are changed, so repeating the call for the same
	    /// group frees no tiles a second time. The group's tree either plays its effect or is
	    /// destroyed, depending on isPlay, and is removed from the dictionary in both cases. The
	    /// button states are refreshed afterwards.
	    /// </summary>
	    private void UpdateGridInfoToEmpty(int group, bool isPlay = true)
	    {
		    Dictionary<string, PlacementTile> gridByGroup = GetGridByGroup(group);
		    var enumerator = gridByGroup.GetEnumerator();
		    for (var i = 0; i < gridByGroup.Count; i++)
		    {
			    enumerator.MoveNext();
			    var pair = enumerator.Current;
			    if (pair.Value == null || !pair.Value.isObstaclee) continue;
			    pair.Value.isObstaclee = false;
			    pair.Value.SetTileState(PlacementTileState.Empty);
			    int x = pair.Value.PlacementInfo.x;
			    int y = pair.Value.PlacementInfo.y;
			    availableCells[x, y] = false;
            }

            if (this.placementTrees.ContainsKey(group))
		    {
		        if (isPlay)
		        {
		            this.placementTrees[group].PlayEffect();

                }
		        else
		        {
		            UnityEngine.Object.Destroy(this.placementTrees[group].gameObject);
		        }


		        this.placementTrees.Remove(group);
		    }

            UpdateGridInfo();
	    }

	    /// <summary>
	    /// The city level is raised to at least 1 before the lookup. If the level's open limit is 3
	    /// and 3 areas are already open, every shown tree's button is turned off; with fewer open
	    /// areas the buttons are turned on.
	    /// </summary>
	    public void UpdateGridInfo()
	    {
	        if (LoginManager.Singleton.citylevel < 1)
	            LoginManager.Singleton.citylevel = 1;

            DataCitylevel dataCitylevel = DataCitylevel.getData(LoginManager.Singleton.citylevel);
            int num = dataCitylevel.getOpen();
		    List<int> showAreaopens = BuildManager.Singleton.GetShowAreaopens();
		    if (BuildManager.Singleton.OpenAreas.Count >= num)
		    {
		        for (int i = 0; i < showAreaopens.Count; i++)
		        {
		            if (this.placementTrees.ContainsKey(showAreaopens[i]))
		            {
		                this.placementTrees[showAreaopens[i]].OpenAreaBtnState(false);
		            }
		        }
		    }
		    else
		    {
		        for (int i = 0; i < showAreaopens.Count; i++)
		        {
		            if (this.placementTrees.ContainsKey(showAreaopens[i]))
		            {
		                this.placementTrees[showAreaopens[i]].OpenAreaBtnState(true);
		            }
		        }
		    }
		}

	    /// <summary>
	    /// Works on a copy of BuildManager's open-area dictionary and frees each key's group in
	    /// turn.
	    /// </summary>
	    public void InitOpenAreas(bool isPlay = true)
	    {
	        //灰格 开格子相关gameobject 格子还是存在的 在清理需要的矿点后会变成灰格
	        var copyOpenAreas = new Dictionary<int, int>(BuildManager.Singleton.OpenAreas);

            var enumerator = copyOpenAreas.GetEnumerator();
	        for (int i = 0; i < copyOpenAreas.Count; i++)
	        {
	            enumerator.MoveNext();
	            var pair = enumerator.Current;
	            UpdateGridInfoToEmpty(pair.Key, isPlay);
	        }
	    }

        /// <summary>
        /// Loaded trees are parented under cityBuildResParent rather than under this grid, so they
        /// are destroyed here explicitly.
        /// </summary>
        private void OnDestroy()
		{
			if (this.placementTrees != null && this.placementTrees.Count > 0)
			{
				foreach (KeyValuePair<int, PlacementTree> pair in this.placementTrees)
				{
				    if (pair.Value != null)
				    {
                        UnityEngine.Object.Destroy(pair.Value.gameObject);
				    }

				}
				this.placementTrees.Clear();
			}
		}

		/// <summary>
		/// Explicit interface implementation that returns this component's own transform.
		/// </summary>
		Transform IPlacementGrid.transform
		{
			get { return base.transform; }
		}
	}
}

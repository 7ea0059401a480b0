/*
 * Builds and drives a team-formation board: a 3 by 3 grid of player tiles and a mirrored 3 by 3
 * enemy grid offset by four cells, with two world units per cell. Init must run first; it finds
 * the arrow objects, sizes the collider, allocates the occupancy array, builds both tile sets and
 * then recentres the transform. WorldToGrid, GridToWorld, Fits, Occupy and Clear share
 * availableCells, where true marks a taken cell. SetEnemyModelAndShow loads enemy models onto the
 * enemy tiles, while LookEnemyTeam, LookMyTeam and ResetTeam tween or snap the shared camera and
 * ground between the two views.
 */
#define ENABLE_LOGGING
using DG.Tweening;
using Gameplay;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(BoxCollider))]
public class TeamGrid : MonoBehaviour, IPlacementGrid
{
    [SerializeField]
    private TeamTile teamTilePrefab;
    /// <summary>
    /// Board size in cells; every bounds check, the collider size and both tile-building loops read
    /// it.
    /// </summary>
    private IntVector2 teamTatolSize = new IntVector2(3, 3);

    /// <summary>
    /// Static, so every TeamGrid shares one array and the last one to run InitTeamGrid replaces it;
    /// indexed [x, y] and null until then.
    /// </summary>
    public static TeamTile[,] teamTiles;
    /// <summary>
    /// Filled row by row with x running from high to low, so index i is cell (7 - i % 3, 4 + i /
    /// 3); for example i = 0 is (7, 4) and i = 4 is (6, 5).
    /// </summary>
    private List<TeamTile> teamEnemyTiles = new List<TeamTile>();

    /// <summary>
    /// True marks an occupied cell: Fits reports Overlaps on any true cell in the requested area,
    /// Occupy sets cells and Clear resets them.
    /// </summary>
    private bool[,] availableCells;

    private float defaultTeamTileSize = 2f;
    /// <summary>
    /// Reciprocal of the cell size, set in Init before any tile is built, so WorldToGrid can
    /// multiply instead of divide.
    /// </summary>
    private float invTeamTileSize;

    private TeamMenuManager menuMar;
    private GameObject tileContainer;
    private GameObject enemyContainer;

    /// <summary>
    /// Duration in seconds of the camera and ground tweens.
    /// </summary>
    private float durtime = 0.5f;

    #region 指向性Arrow
    GameObject myArrow;
    GameObject enemyArrow;
    #endregion

    /// <summary>
    /// path holds the last prefab path built in SetEnemyModelAndShow; enemys holds one monster id
    /// per enemy slot, with -1 for an empty slot.
    /// </summary>
    string path = string.Empty;
    List<int> enemys = new List<int>();

    #region 镜头相关
    /// <summary>
    /// Local positions for the camera and ground tweens; the Target pair is shifted from the Init
    /// pair by the same (10, 0, 8) for both objects, so camera and ground keep their relative
    /// offset.
    /// </summary>
    private Vector3 cameraInitPos = new Vector3(25f, 523.5f, -25f);
    private Vector3 groudInitPos = new Vector3(0, 500, 0);
    private Vector3 cameraTargetPos = new Vector3(35f, 523.5f, -17f);
    private Vector3 groudTargetPos = new Vector3(10, 500, 8);
    #endregion

    /// <summary>
    /// Converts a world point to the lower-left cell of a footprint of sizeOffset cells: it goes to
    /// local space, scales to cells, removes half the footprint and rounds. For example, local (3,
    /// 0, 5) with size (1, 1) becomes (1.5, 2.5) minus (0.5, 0.5), which is cell (1, 2).
    /// </summary>
    public IntVector2 WorldToGrid(Vector3 worldPosition, IntVector2 sizeOffset)
    {
        var localPosition = transform.InverseTransformPoint(worldPosition);
        localPosition *= invTeamTileSize;
        var offset = new Vector3(sizeOffset.x * 0.5f, 0f, sizeOffset.y * 0.5f);
        localPosition -= offset;
        int x = Mathf.RoundToInt(localPosition.x);
        int y = Mathf.RoundToInt(localPosition.z);
        return new IntVector2(x, y);
    }



    /// <summary>
    /// Inverse of WorldToGrid: it returns the world point at the centre of the footprint, so cell
    /// (1, 2) with size (1, 1) gives local (1.5, 0, 2.5) times 2, which is (3, 0, 5).
    /// </summary>
    public Vector3 GridToWorld(IntVector2 gridPosition, IntVector2 sizeOffset)
    {
        Vector3 localPosition = new Vector3(gridPosition.x + sizeOffset.x * 0.5f, 0f, gridPosition.y + sizeOffset.y * 0.5f) * defaultTeamTileSize;
        return transform.TransformPoint(localPosition);
    }

    /// <summary>
    /// 判断是否合法.
    /// </summary>
    public PlacementFitState Fits(IntVector2 gridPosition, IntVector2 sizeOffset)
    {
        // A footprint larger than the board can never fit, whatever its position.
        if (sizeOffset.x > teamTatolSize.x || sizeOffset.y > teamTatolSize.y)
        {
            return PlacementFitState.OutOfBounds;
        }
        // v is the exclusive upper corner, so the footprint covers x from gridPosition.x to v.x -
        // 1, and likewise for y. On the 3 by 3 board, position (2, 1) with size (2, 1) gives v.x =
        // 4 and is out of bounds.
        IntVector2 v = gridPosition + sizeOffset;
        if (gridPosition.x < 0 || gridPosition.y < 0 || v.x > teamTatolSize.x || v.y > teamTatolSize.y)
        {
            return PlacementFitState.OutOfBounds;
        }
        // A single occupied cell anywhere in the footprint makes the whole placement an overlap.
        for (int y = gridPosition.y; y < v.y; y++)
        {
            for (int x = gridPosition.x; x < v.x; x++)
            {
                if (availableCells[x, y])
                {
                    return PlacementFitState.Overlaps;
                }
            }
        }
        return PlacementFitState.Fits;
    }

    public PlacementFitState Fits(int gridx,int gridy,int sizex,int sizey)
    {
        return PlacementFitState.Fits;
    }

    /// <summary>
    /// 占用位置
    /// </summary>
    public void Occupy(IntVector2 gridPosition, IntVector2 sizeOffset)
    {
        IntVector2 v = gridPosition + sizeOffset;
        // Occupy uses the same bounds checks as Fits but silently ignores out-of-range requests;
        // it does not test for overlap, and marking an already occupied cell leaves it true.
        if (sizeOffset.x > teamTatolSize.x || sizeOffset.y > teamTatolSize.y)
        {
            return;
        }
        if (gridPosition.x < 0 || gridPosition.y < 0 || v.x > teamTatolSize.x || v.y > teamTatolSize.y)
        {
            return;
        }
        for (int y = gridPosition.y; y < v.y; y++)
        {
            for (int x = gridPosition.x; x < v.x; x++)
            {
                availableCells[x, y] = true;
                if (teamTiles != null && teamTiles[x, y] != null)
                {
                }
            }
        }
    }

    /// <summary>
    /// Frees the footprint and resets each existing player tile in it to Empty; out-of-range
    /// requests are ignored, as in Occupy.
    /// </summary>
    public void Clear(IntVector2 gridPosition, IntVector2 sizeOffset)
    {
        IntVector2 v = gridPosition + sizeOffset;
        if (sizeOffset.x > teamTatolSize.x || sizeOffset.y > teamTatolSize.y)
        {
            return;
        }
        if (gridPosition.x < 0 || gridPosition.y < 0 || v.x > teamTatolSize.x || v.y > teamTatolSize.y)
        {
            return;
        }
        for (int y = gridPosition.y; y < v.y; y++)
        {
            for (int x = gridPosition.x; x < v.x; x++)
            {
                availableCells[x, y] = false;
                if (teamTiles != null && teamTiles[x, y] != null)
                {
                    teamTiles[x, y].SetTileState(PlacementTileState.Empty);
                }
            }
        }
    }

    /// <summary>
    /// 创建队伍界面.
    /// </summary>
    private void InitTeamGrid(TeamMenuManager mar)
    {
        TeamTile prefab = teamTilePrefab;
        // Without a prefab, neither the container nor any tiles are created and teamTiles keeps
        // its previous value.
        if (prefab == null)
        {
            return;
        }

        // The tiles hang under their own container, so the whole player grid can be shown, hidden
        // or moved as one.
        tileContainer = new GameObject("MyContainer");
        tileContainer.transform.parent = this.transform;
        tileContainer.transform.localPosition = Vector3.zero;
        tileContainer.transform.localScale = Vector3.one;
        tileContainer.transform.localRotation = Quaternion.identity;

        teamTiles = new TeamTile[teamTatolSize.x, teamTatolSize.y];
        for (int y = 0; y < teamTatolSize.y; y++)
        {
            for (int x = 0; x < teamTatolSize.x; x++)
            {
                // Each tile sits at its cell centre from GridToWorld, lifted 0.01 above the grid
                // plane.
                Vector3 position = GridToWorld(new IntVector2(x, y), new IntVector2(1, 1));
                position.y += 0.01f;


                TeamTile teamTile = UnityEngine.Object.Instantiate(prefab);
                teamTile.transform.parent = tileContainer.transform;
                teamTile.transform.position = position;
                teamTile.transform.localRotation = Quaternion.identity;

                teamTile.SetTileState(PlacementTileState.Empty);
                // GetTeamMenu(true) asks for a player-side menu; when none is returned, the tile
                // gets no menu but is still stored.
                TeamMenu teamMenu = mar.GetTeamMenu(true);
                if (teamMenu != null)
                {
                    teamMenu.Init(teamTile.gameObject);
                    teamTile.SetTeamMenu(teamMenu);                    
                }
                teamTiles[x, y] = teamTile;
            }
        }
    }

    /// <summary>
    /// 创建敌人界面
    /// </summary>
    private void InitEnemyTeamGrid(TeamMenuManager mar)
    {
        TeamTile prefab = teamTilePrefab;
        if (prefab == null)
        {
            return;
        }

        enemyContainer = new GameObject("EnemyContainer");
        enemyContainer.transform.parent = this.transform;
        enemyContainer.transform.localPosition = Vector3.zero;
        enemyContainer.transform.localScale = Vector3.one;
        enemyContainer.transform.localRotation = Quaternion.identity;

        for (int y = 0; y < teamTatolSize.y; y++)
        {
            // x runs from 3 down to 1, so the enemy rows are mirrored left to right and offset by
            // four cells, giving grid x of 7, 6 and 5 and grid y of 4 to 6.
            for (int x = teamTatolSize.x; x > 0; x--)
            {
                Vector3 position = GridToWorld(new IntVector2(4 + x, 4 + y), new IntVector2(1, 1));
                position.y += 0.01f;

                

                TeamTile teamEnemyTile = UnityEngine.Object.Instantiate(prefab);
                teamEnemyTile.transform.parent = enemyContainer.transform;
                teamEnemyTile.transform.position = position;
                teamEnemyTile.transform.localRotation = Quaternion.identity;

                teamEnemyTile.SetTileState(PlacementTileState.Empty);
                // false asks the manager for an enemy-side menu.
                TeamMenu teamMenu = mar.GetTeamMenu(false);
                if (teamMenu != null)
                {
                    teamMenu.Init(teamEnemyTile.gameObject);
                    
                    teamEnemyTile.SetTeamMenu(teamMenu);
                    
                }
                teamEnemyTiles.Add(teamEnemyTile);

            }
        }

        // The enemy grid starts hidden; LookEnemyTeam shows it, and LookMyTeam hides it again
        // after its tween ends.
        enemyContainer.SetActive(false);
    }

    /// <summary>
    /// 设置敌人阵容
    /// </summary>
    public void SetEnemyModelAndShow(BRIRINIA.DataMonster data)
    {
        // Enemy slot i maps to teamEnemyTiles[i], so the position list must not hold more entries
        // than the nine enemy tiles; entries of -1 are skipped.
        enemys.Clear();
        enemys.AddRange(data.getPosition());
        path = string.Empty;
        menuMar.SetEnemyTeamMenuAllClose();
        for (int i = 0; i < enemys.Count; i++)
        {
            if (enemys[i]!=-1)
            {
                BRIRINIA.DataMonsterhero tmp = BRIRINIA.DataMonsterhero.getData(enemys[i]);
                // The avatype picks the prefab folder: 1 uses the hero path, 2 the machine path
                // and 3 the soldier path.
                if (tmp.getAvatype()==1)
                {
                    path = CodeHelper.pHeroPath+tmp.getAvatar();
                }
                else if (tmp.getAvatype() == 2)
                {
                    path = CodeHelper.pMachinePath + tmp.getAvatar();
                }
                else if (tmp.getAvatype() == 3)
                {
                    path = CodeHelper.pSoldierPath + tmp.getAvatar();
                }

                // pos and tmp are declared inside the loop, so each load callback keeps its own
                // slot's values.
                Vector3 pos = teamEnemyTiles[i].transform.position;

                teamEnemyTiles[i].SetSolider(CodeHelper.GetWord(tmp.getName()), tmp.getType(), true, false);
                Util.LoadOneResource(path + ".prefab", (file) =>
                {
                    GameObject go = UnityEngine.Object.Instantiate(file._Data as GameObject);

                    // The shared parent for team models is created under Engine.Stage3D on first
                    // use and reused afterwards; LookEnemyTeam and LookMyTeam do nothing while it
                    // is missing.
                    if (XSingleton<BuildManager>.Singleton.cityTeamResParent == null)
                    {
                        XSingleton<BuildManager>.Singleton.cityTeamResParent = new GameObject("CityTeamResParent");
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.parent = Engine.Stage3D.transform;
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.localPosition = Vector3.zero;
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.localScale = Vector3.one;
                    }

                    Util.AddParent(XSingleton<BuildManager>.Singleton.cityTeamResParent.transform, go.transform);

                    go.transform.localPosition = pos;
                    // Each enemy model is scaled by the monster's getScale2 value and turned 180
                    // degrees about Y.
                    go.transform.localScale = Vector3.one * tmp.getScale2();
                    go.transform.localEulerAngles = new Vector3(0, 180, 0);
                },null);
            }
        }
    }

    /// <summary>
    /// 查看敌方阵容
    /// </summary>
    public void LookEnemyTeam(Action call = null)
    {
        // Does nothing unless both tile containers and the model parent exist, so a call before
        // Init or before any model parent is created has no effect.
        if (tileContainer && enemyContainer && XSingleton<BuildManager>.Singleton.cityTeamResParent)
        {
            myArrow.SetActive(false);

            enemyContainer.SetActive(true);

            // Killing the running tweens first lets a switch start partway through the other
            // view's move, so two tweens never drive the same transform.
            XSingleton<BuildManager>.Singleton.teamCamera.transform.DOKill();
            XSingleton<BuildManager>.Singleton.groundTeam.transform.DOKill();

            XSingleton<BuildManager>.Singleton.teamCamera.transform.DOLocalMove(cameraTargetPos, durtime);
            // Only the ground tween's completion shows the enemy arrow and runs call; both tweens
            // use durtime, so they end together.
            XSingleton<BuildManager>.Singleton.groundTeam.transform.DOLocalMove(groudTargetPos, durtime).OnComplete(() => {
                enemyArrow.SetActive(true);
                if (call != null)
                    call();
            });
        }
    }

    /// <summary>
    /// 查看我方阵容
    /// </summary>
    public void LookMyTeam(Action call = null)
    {
        if (tileContainer && enemyContainer && XSingleton<BuildManager>.Singleton.cityTeamResParent)
        {
            enemyArrow.SetActive(false);
            
            XSingleton<BuildManager>.Singleton.teamCamera.transform.DOKill();
            XSingleton<BuildManager>.Singleton.groundTeam.transform.DOKill();

            XSingleton<BuildManager>.Singleton.teamCamera.transform.DOLocalMove(cameraInitPos, durtime);
            // The enemy grid stays visible during the return move and is hidden only once the
            // ground tween completes.
            XSingleton<BuildManager>.Singleton.groundTeam.transform.DOLocalMove(groudInitPos, durtime).OnComplete(() => {
                myArrow.SetActive(true);
                enemyContainer.SetActive(false);
                if (call!=null)
                    call();
            });
        }
    }

    /// <summary>
    /// 重置队伍界面
    /// </summary>
    public void ResetTeam()
    {
        // Snaps everything back to the player view without tweens; the containers, model parent,
        // camera and ground are each skipped if missing, but the arrow calls need Init to have
        // run.
        if (tileContainer)
        {
            tileContainer.SetActive(true);
            tileContainer.transform.localPosition = Vector3.zero;
        }
        if (enemyContainer)
        {
            enemyContainer.SetActive(false);
            enemyContainer.transform.localPosition = Vector3.zero;
        }
        if (XSingleton<BuildManager>.Singleton.cityTeamResParent)
        {
            XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.localPosition = Vector3.zero;
        }
        if (XSingleton<BuildManager>.Singleton.teamCamera)
        {
            XSingleton<BuildManager>.Singleton.teamCamera.transform.localPosition = cameraInitPos;
        }
        if (XSingleton<BuildManager>.Singleton.groundTeam)
        {
            XSingleton<BuildManager>.Singleton.groundTeam.transform.localPosition = groudInitPos;
        }
        myArrow.SetActive(true);
        enemyArrow.SetActive(false);
    }

    /// <summary>
    /// 初始化网格
    /// </summary>
    public void Init()
    {
        menuMar = XSingleton<BuildManager>.Singleton.TeamMenuMgr;

        // The arrows are children of this object's parent, looked up by name; if one is missing,
        // Find returns null and the .gameObject access throws.
        myArrow = transform.parent.Find("myarrow").gameObject;
        enemyArrow = transform.parent.Find("enemyarrow").gameObject;

        myArrow.SetActive(true);
        enemyArrow.SetActive(false);

        // Order matters: the collider and occupancy array are set up and invTeamTileSize is
        // computed before the tiles are built from the still-uncentred transform.
        ResizeCollider();
        availableCells = new bool[teamTatolSize.x, teamTatolSize.y];
        invTeamTileSize = 1f / defaultTeamTileSize;


        InitTeamGrid(menuMar);
        InitEnemyTeamGrid(menuMar);

        // The tiles are descendants of this transform, so shifting it afterwards moves them with
        // the grid.
        CorrectionGridPosition();

    }


    /// <summary>
    /// 重置碰撞器
    /// </summary>
    private void ResizeCollider()
    {
        BoxCollider component = base.GetComponent<BoxCollider>();
        // On the 3 by 3 board with two-unit cells, the collider spans local (0, 0, 0) to (6, 0,
        // 6), is centred at (3, 0, 3) and has zero height.
        Vector3 vector = new Vector3(teamTatolSize.x, 0f, teamTatolSize.y) * defaultTeamTileSize;
        component.size = vector;
        component.center = vector * 0.5f;
    }

    private void CorrectionGridPosition()
    {
        // Moves the transform back by half the board size, 3 units in x and z, so the board is
        // centred on where the object stood; each call shifts it again.
        transform.position = new Vector3(base.transform.position.x - teamTatolSize.x * defaultTeamTileSize * 0.5f, base.transform.position.y, base.transform.position.z - teamTatolSize.y * defaultTeamTileSize * 0.5f);
    }

    /// <summary>
    /// Explicit interface member that exposes the MonoBehaviour's transform through IPlacementGrid.
    /// </summary>
    Transform IPlacementGrid.transform
    {
        get
        {
            return transform;
        }
    }
}

/*
 * A placement board tile that shows its state through one of three materials. It also drives the
 * TeamMenu label assigned through SetTeamMenu. Awake sets the empty look, and SetTileState
 * switches materials afterwards. SetSolider fills in or hides the label, so SetTeamMenu must come
 * first; with no menu set, SetSolider throws a NullReferenceException.
 */
using UnityEngine;

public class TeamTile : MonoBehaviour
{
    /// <summary>空的格子材质</summary>
    [SerializeField]
    private Material empthMaterial;
    /// <summary>放入组之后格子材质</summary>
    [SerializeField]
    private Material fillMaterial;
    /// <summary>不适合放置部队则高亮显示</summary>
    [SerializeField]
    private Material notSuitableMaterial;

    /// <summary>渲染器</summary>
    [SerializeField]
    private Renderer tileRenderer;

    private TeamMenu menu;


    public void Awake()
    {  
        // With the empty material or the renderer unassigned, the tile keeps whatever material its
        // prefab had.
        if (tileRenderer != null && empthMaterial != null)
        {
            tileRenderer.material = empthMaterial;
           
        }
    }

    /// <summary>设置格子状态</summary>
    public void SetTileState(Gameplay.PlacementTileState state)
    {
        switch (state)
        {
            case Gameplay.PlacementTileState.Empty:
                if (tileRenderer != null && empthMaterial != null)
                {
                    tileRenderer.material = empthMaterial;
                }
                break;
            case Gameplay.PlacementTileState.Filled:
                if (tileRenderer != null && fillMaterial != null)
                {
                    tileRenderer.material = fillMaterial;
                }
                break;
            case Gameplay.PlacementTileState.NotSuitable:
                if (tileRenderer != null && notSuitableMaterial != null)
                {
                    tileRenderer.material = notSuitableMaterial;
                }
                break;
            default:
                break;
        }
    }

    public void SetTeamMenu(TeamMenu m)
    {
        menu = m;
    }

    public void SetSolider(string soliderNum, int soliderImg, bool isMax, bool machine = false)
    {
        // -1 means no soldiers; in that case the label is hidden and its icon and text are left
        // unchanged.
        if (soliderImg == -1)
        {
            menu.gameObject.SetActive(false);
        }
        else
        {
            menu.gameObject.SetActive(true);


            // Soldier units get an icon looked up by their image id. Machines get one fixed
            // sprite, and for them soliderImg only needs to differ from -1.
            if(machine == false)
            {
                AtlasHelper.SetSoldierTexture(menu.solider, soliderImg);  
            }
            else
            {
                AtlasHelper.SetTexture(menu.solider, "map_naijiu");
            }

            // Only one of the two count texts shows at a time, so isMax chooses which style is
            // visible.
            if (isMax)
            {
                menu.soliderCountMax.transform.gameObject.SetActive(true);
                menu.soliderCountNoMax.transform.gameObject.SetActive(false);
            }
            else
            {
                menu.soliderCountMax.transform.gameObject.SetActive(false);
                menu.soliderCountNoMax.transform.gameObject.SetActive(true);
            }

            // Both texts receive the same string, so a later change in isMax shows the right
            // number without writing the text again.
            menu.soliderCountMax.text = soliderNum;
            menu.soliderCountNoMax.text = soliderNum;
        }
    }
}

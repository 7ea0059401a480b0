/*
 * Runs two pools of TeamMenu, found under the children "My" and "Enemy". Init must be called
 * first: it collects the menus, aims the canvas at Engine.Camera2D and passes the canvas to each
 * menu. It then shows the My group and hides the Enemy group. GetTeamMenu hands out free menus
 * from either pool.
 */
using UnityEngine;

public class TeamMenuManager : MonoBehaviour
{
    private TeamMenu[] myMenus;
    private TeamMenu[] enemyMenus;
    private GameObject my;
    private GameObject enemy;

    private Canvas canvas;



    public void Init()
    {
        my = transform.Find("My").gameObject;
        enemy = transform.Find("Enemy").gameObject;

        // Without includeInactive, GetComponentsInChildren skips menus whose objects are inactive
        // at this point, so those menus never join the pool.
        myMenus = my.GetComponentsInChildren<TeamMenu>();
        enemyMenus = enemy.GetComponentsInChildren<TeamMenu>();

        canvas = gameObject.GetComponent<Canvas>();
        canvas.worldCamera = Engine.Camera2D;
        canvas.planeDistance = 1600;

        for (int i = 0; i < myMenus.Length; i++)
        {
            myMenus[i].Init(canvas);
        }

        for (int i = 0; i < enemyMenus.Length; i++)
        {
            enemyMenus[i].Init(canvas);
        }

        // These calls toggle only the group parents, so each menu keeps its own active state
        // inside its group.
        SetMyTeamMenuState(true);
        SetEnemyTeamMenuState(false);
    }

    public void SetMyTeamMenuState(bool myShow)
    {
        my.SetActive(myShow);
    }
    public void SetEnemyTeamMenuState(bool enemyShow)
    {
        enemy.SetActive(enemyShow);
    }

    /// <summary>
    /// Owners stay assigned, so the hidden enemy menus still count as in use and are not handed out
    /// again.
    /// </summary>
    public void SetEnemyTeamMenuAllClose()
    {
        for (int i = 0; i < enemyMenus.Length; i++)
        {
            enemyMenus[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 获取组菜单
    /// </summary>
    public TeamMenu GetTeamMenu(bool isMy = true)
    {
        // This returns the first menu without an owner, in array order. When every menu is taken
        // it returns null, for example with three menus that all have owners, so callers must
        // handle null.
        if (isMy)
        {
            for (int i = 0; i < myMenus.Length; i++)
            {
                if (myMenus[i].isUse)
                    continue;
                else
                    return myMenus[i];
            }
        }
        else
        {
            for (int i = 0; i < enemyMenus.Length; i++)
            {
                if (enemyMenus[i].isUse)
                    continue;
                else
                    return enemyMenus[i];
            }
        }

        return null;
    }
}

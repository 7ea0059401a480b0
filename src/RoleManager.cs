/*
 * Keeps a list of GRole objects identified by id. InitGRole returns an existing role with the same
 * id or creates, loads and adds a new one. The other methods find roles by a linear scan to play,
 * turn, move or destroy them, and ClearAllGRole destroys each role and empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoleManager : XSingleton<RoleManager>
{
    public string ROLE_DIR = "Assets/ori_make/prefabs/Role/";
    List<GRole> GRolePool = new List<GRole>();
    /// <summary>
    /// An existing id wins: its role is returned as is and n and pos are ignored, so each id
    /// appears at most once in the pool.
    /// </summary>
    public GRole InitGRole(int id, string n, Vector3 pos)
    {
        for (int i = 0; i < GRolePool.Count; i++)
        {
            if (GRolePool[i].id == id)
            {
                return GRolePool[i];
            }
        }
        var tmpGrole = new GRole();

        tmpGrole.InitData(n, id, pos);

        GRolePool.Add(tmpGrole);

        return tmpGrole;
    }
    public GRole GetGRole(int id)
    {
        for (int i = 0; i < GRolePool.Count; i++)
        {
            if (GRolePool[i].id == id)
            {
                return GRolePool[i];
            }
        }

        return null;
    }
    /// <summary>
    /// Needs a non-empty pool, since the first pooled role is indexed directly.
    /// </summary>
    public void GRoleRun()
    {
        int tmpRandomValue = Util.GetRandomValue(0, GRolePool.Count);
        switch(0)
        {
            case 0:
                // The delegates are empty but not null, so GRolePlayAni still registers them
                // through AnimatedCallbackFunction.
                GRolePool[0].GRolePlayAni(RoleDefine.AniType.skill_1, delegate ()
                {
                   
                }, delegate ()
                {
                   
                });
                break;
            case 1:
                GRolePool[tmpRandomValue].GRolePlayAni(RoleDefine.AniType.skill_2);
                break;
            case 2:
                GRolePool[tmpRandomValue].GRolePlayAni(RoleDefine.AniType.skill_3);
                break;
            case 3:
                GRolePool[tmpRandomValue].GRolePlayAni(RoleDefine.AniType.skill_4);
                break;
            default:
                GRolePool[tmpRandomValue].GRolePlayAni(RoleDefine.AniType.die);
                break;
        }
    }

    /// <summary>
    /// An id of -1 turns every pooled role; any other id turns each role with that id.
    /// </summary>
    public void GRoleTurn(int id)
    {
        if (id == -1)
        {
            for (int i = 0; i < GRolePool.Count; i++)
            {
                GRolePool[i].GRoleTurn();
            }
        }
        else
        {
            for (int i = 0; i < GRolePool.Count; i++)
            {
                if (GRolePool[i].id == id)
                {
                    GRolePool[i].GRoleTurn();
                }
            }
        }
    }
    /// <summary>
    /// Moves only the first role added; needs at least one role in the pool.
    /// </summary>
    public void GRoleLook()
    {
        GRolePool[0].GRoleMoveTargetPos();
    }

    public void ClearAllGRole()
    {
        for (int i = 0; i < GRolePool.Count; i++)
        {
            GRolePool[i].Destroy();
        }
        // Cleared after the loop so that every role's Destroy runs first.
        GRolePool.Clear();
    }
}

/*
 * Wraps one pooled role. InitData stores its name and id and loads the role prefab from
 * RoleManager.ROLE_DIR, attaching a BaseCharacter (BC) when the load finishes. Until then BC is
 * null and the play, turn and move methods do nothing. GRoleMoveTargetPos plays a run animation
 * during the move and a skill_3 animation with a hit effect at its end.
 */
using DG.Tweening;
using UnityEngine;

public class GRole : PoolObject
{
    public BaseCharacter BC;
    public string name;
	public int id;
    public GRole()    //构造函数
    {
    }
    public void InitData(string n, int uid, Vector3 pos)
    {
        // name and id are set before the load, so RoleManager can find the role by id at once.
        name = n;
        id = uid;
        Util.LoadOneResource(XSingleton<RoleManager>.Singleton.ROLE_DIR + name + ".prefab",
        delegate (LoadFile file)
        {
            GameObject tmpFBX = GameObject.Instantiate(file._Data as GameObject);

            if (tmpFBX != null)
            {
                // BC is set only here, after the load finishes, and only if the instance is not
                // null.
                BC = tmpFBX.AddComponent<BaseCharacter>();
                BC.m_FBX = tmpFBX;
                BC.Init(uid);
                BC.Enable(pos);
            }
        }
        );
    }
    public GameObject GetFBX()
    {
        if (BC != null)
        {
            return BC.m_FBX;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// 播放动作
    /// </summary>
    /// <param name="at"></param>
    /// <param name="ouf">无参无返回值的委托字段</param>
    /// <param name="oof">无参无返回值的委托字段</param>
    public void GRolePlayAni(RoleDefine.AniType at, StateFunc.OldUpdataFunc ouf = null, StateFunc.OldOverFunc oof = null)
    {
        if (BC != null)
        {
            // Cross-fades over 0.2; callbacks are registered only when at least one of them is
            // given.
            BC.PlayCrossFade(at, 0.2f);
            if ((ouf != null) || (oof != null))
            {
                BC.AnimatedCallbackFunction(ouf, oof);
            }
        }
    }
    /// <summary>
    /// 转向
    /// </summary>
    public void GRoleTurn()
    {
        // Like the play method, this does nothing until the model has
        // loaded.
        if (BC == null) return;
        BC.Turn(new Vector3(0, 179, 0), 1f);
    }
    public void GRoleMoveTargetPos()
    {
        if (BC == null) return;
        // MoveState is passed as the first callback and MoveComplete as the last; both read BC
        // directly.
        BC.MoveTargetPos(new Vector3(50, 0, 50), 3f, Ease.Linear, delegate()
        {
            MoveState();
        }, null, delegate()
        {
            MoveComplete();
        });
    }

    void MoveState()
    {
        BC.AniIsLoop(true,false);
        GRolePlayAni(RoleDefine.AniType.run);
    }
    void MoveComplete()
    {
        BC.AniIsLoop(false, false);
        // Looping is switched off before skill_3; its over-callback plays the hit effect.
        GRolePlayAni(RoleDefine.AniType.skill_3, null, delegate ()
         {
             BC.PlayAttackedEff(1, 3, RoleDefine.EffT.HeroEffect, null);
         });
    }

    public override void Destroy()
	{
		// With id -1 and a null name, the role no longer answers id or name lookups; BC is torn
		// down before the base pool object.
		id = -1;
		name = null;

        if (BC != null)
        {
            BC.OnObjectDestroy();
            BC = null;
        }

        base.Destroy();
	}
}

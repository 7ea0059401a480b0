/*
 * Moves a pooled map character between positions through tweens on its BaseCharacter and plays
 * animations along the way. AttackTargetPosBack runs to a target, swaps its start and target,
 * plays a skill animation and then an effect, and then walks back through GRoleMoveTargetPos.
 * GRoleMoveTargetPos always ends in Destroy. The m_ fields carry the positions, duration and flags
 * from one tween callback to the next, and every move dereferences BC, so BC must be set first.
 */
using UnityEngine;
using DG.Tweening;

namespace WorldMap
{
    /// <summary>
    /// 地图角色管理
    /// </summary>
    public class GHero:PoolObject
    {

        /// <summary>
        /// 模型信息数据
        /// </summary>
        public BaseCharacter BC;
        public string name;
        public int id;

        /// <summary>
        /// EndHandler swaps m_startPos and m_targetPos, so the return leg targets the original
        /// start.
        /// </summary>
        Vector3 m_startPos;
        Vector3 m_targetPos;
        float m_goTime;
        bool m_isDraw;
        bool m_isfollows;
        public GameObject m_target;

        public void InitData(string n,int uid,Vector3 pos, StateFunc.OldOverFunc oof = null)
        {
        }

        public GameObject GetFBX()
        {
            return BC.m_FBX;
        }

        /// <summary>
        /// Does nothing when BC is null, and skips the callback hookup when both callbacks are
        /// null.
        /// </summary>
        public void GRolePlayAni(RoleDefine.AniType at, StateFunc.OldUpdataFunc ouf = null, StateFunc.OldOverFunc oof = null)
        {
            if (BC != null)
            {
                BC.PlayCrossFade(at, 0.2f);
                if (ouf != null || oof != null)
                {
                    BC.AnimatedCallbackFunction(ouf, oof);
                }
            }
        }

        /// <summary>
        /// Outbound leg of the attack. The parameters are stored so that EndHandler can replay the
        /// duration and flags on the way back.
        /// </summary>
        public void AttackTargetPosBack(Vector3 startpos, Vector3 targetpos, float gotime = 1f, bool isfollows = false, bool isDraw = false)
        {
            m_startPos = startpos;
            m_targetPos = targetpos;
            m_goTime = gotime;
            m_isDraw = isDraw;
            m_isfollows = isfollows;
            if (isfollows)
            {
                FollowsCurrentRole();
            }
            if (m_isDraw)
            {
                CreateLineRender();
            }
            BC.Look(targetpos);
            // StartHandler is passed as the first callback and EndHandler as the last.
            BC.MoveTargetPos(targetpos, m_goTime, Ease.Linear, () => { StartHandler(); }, null, () => { EndHandler(); });
        }

        void StartHandler()
        {
            BC.AniIsLoop(true, false);
            GRolePlayAni(RoleDefine.AniType.run, null, null);
        }

        /// <summary>
        /// If the hero ran from A to B, the swap makes A the target and B the start. After skill_3
        /// finishes and the effect plays, the hero looks toward A and moves there with the same
        /// duration and flags, which ends in Destroy.
        /// </summary>
        void EndHandler()
        {
            BC.AniIsLoop(false, false);
            BC.Enable(m_targetPos);
            Vector3 temp = m_targetPos;
            m_targetPos = m_startPos;
            m_startPos = temp;
            TargetHandler();
            GRolePlayAni(RoleDefine.AniType.skill_3, null, () =>
            {
                BC.PlayAttackedEff(1, 2f, RoleDefine.EffT.HeroEffect, () =>
                {
                    BC.Look(m_targetPos);
                    GRoleMoveTargetPos(m_targetPos, m_goTime, m_isfollows, m_isDraw);
                });
            });
        }

        void TargetHandler()
        {
        }

        /// <summary>
        /// One-way move that leaves m_startPos unchanged and finishes in MoveComplete, which
        /// destroys the hero.
        /// </summary>
        public void GRoleMoveTargetPos(Vector3 tarPos, float gotime = 1f, bool isfollows = false, bool isDraw = false)
        {
            m_targetPos = tarPos;
            m_goTime = gotime;
            m_isDraw = isDraw;
            m_isfollows = isfollows;
            if (m_isfollows)
            {
                FollowsCurrentRole();
            }
            if (m_isDraw)
            {
                CreateLineRender();
            }
            BC.MoveTargetPos(m_targetPos, m_goTime, Ease.Linear, () => { MoveState(); }, null, () => { MoveComplete(); });
        }

        void MoveState()
        {
            BC.AniIsLoop(true, false);
            GRolePlayAni(RoleDefine.AniType.run, null, null);
        }

        void MoveComplete()
        {
            BC.AniIsLoop(false, false);
            Destroy();
        }

        public void GRoleTurn()
        {
            BC.Turn(new Vector3(0f, 179f, 0f), 1f);
        }

        void CreateLineRender()
        {
        }

        public void FollowsCurrentRole()
        {
            // Hands BC's model object to the MapManager singleton.
            XSingleton<MapManager>.Singleton.FollowsCurrentRole(BC.m_FBX);
        }

        /// <summary>
        /// Clears the identity and references before calling the base Destroy. BC is notified with
        /// OnObjectDestroy before it is dropped.
        /// </summary>
        public override void Destroy()
        {
            id = -1;
            name = null;
            if (BC != null)
            {
                BC.OnObjectDestroy();
                BC = null;
            }
            m_target = null;
            base.Destroy();
        }

        /// <summary>
        /// Calls only the base Destroy and skips the field reset above.
        /// </summary>
        void geu() 
        {
            base.Destroy();
        }
    }
}

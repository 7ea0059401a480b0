/*
 * Creates the GameObjects that show skills and buffs in battle. Objects built from BattleSkill and
 * BattleBuff data are kept in showClones so they can be torn down together. The GameObject-based
 * InitSkill overload builds a C_Skill object that is never added to the list, so neither cleanup
 * method touches it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleSystem
{
    [ResourceAttr(Name = "SkillManager")]
    public class SkillManager : XSingleton<SkillManager>
    {
        public List<GameObject> showClones;

        public SkillManager()
        {
            showClones = new List<GameObject>();
        }

        /// <summary>
        /// Destroys every tracked clone at the end of the frame but keeps the list entries.
        /// Destroyed entries then compare equal to null and are skipped by later passes.
        /// </summary>
        public void ClearShowClone()
        {
            for( int i = 0; i < showClones.Count; ++i)
            {
                if( showClones[i] == null)
                {
                    continue;
                }
                GameObject.Destroy(showClones[i]);
            }
        }

        //技能发动 //伤害数值赋值
        public void InitSkill( BattleSkill skill, BattleHero send, List<BattleHero> targets, List<int> hurts)
        {
            var clone = new GameObject("skill" + skill.id);
            var sk = clone.AddComponent<Skill>();
            sk.Init( skill, send, targets, hurts);
            showClones.Add(clone);
        }

        //逻辑表现层为Mono单独需求新开技能API
        public void InitSkill(int skillid, GameObject send, List<GameObject> targets)
        {
            var clone = new GameObject("skill" + skillid);
            var sk = clone.AddComponent<C_Skill>();
            sk.Init(skillid, send, targets);
        }

        //Buff展示
        public void InitBuff(BattleBuff buff, BattleHero send)
        {
            var clone = new GameObject( "buff" + buff.id);
            var bf = clone.AddComponent<Buff>();
            bf.Init( buff, send);
            showClones.Add(clone);
        }

        /// <summary>
        /// Static teardown: destroys each tracked clone immediately and empties the list, so later
        /// InitSkill or InitBuff calls start from an empty showClones.
        /// </summary>
        public static void Destroy()
        {
            var manager = XSingleton<SkillManager>.Singleton;
            for (int i = 0; i < manager.showClones.Count; ++i)
            {
                if (manager.showClones[i] == null)
                {
                    continue;
                }
                GameObject.DestroyImmediate(manager.showClones[i]);
            }
            manager.showClones.Clear();
        }
    }
}

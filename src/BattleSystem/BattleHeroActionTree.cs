/*
 * Plain data record of one unit's action in a round: number, round, state, target, skill, buff
 * list, special value and mp.
 */
using System.Collections.Generic;

namespace BattleSystem
{
    public class BattleHeroActionTree
    {
        public int no;

        public int round;

        public int state;

        public int soilder;

        public int target;

        public BattleSkill skill;

        public List<BattleBuff> buffs = new List<BattleBuff>();

        public int special;

        public int mp;
    }
}

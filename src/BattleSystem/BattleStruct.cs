/*
 * Plain data records used by battle code: a buff with its round and start round, a skill with
 * target and hurt lists and two hp values, and a per-side hp entry.
 */
using System.Collections.Generic;

namespace BattleSystem
{
    public class BattleBuff
    {
        public int id;

        public int round;

        public int startRound;
    }

    public class BattleSkill
    {
        public int id;

        public List<int> targets = new List<int>();

        public List<int> hurts = new List<int>();

        public int lefthp;

        public int righthp;
    }

    public class BattleHp
    {
        public int round;

        public int side;

        public int num;
    }
}

using UnityEngine;

namespace BattleSystem
{
    /// <summary>
    /// One hero's battle record: numbers, view controller, head UI and mp.
    /// </summary>
    public class BattleHero
    {
        public int no;

        public int type;

        public int id;

        public int sid;

        public HeroController instance;

        public UI_BattleHeroHead headInstance;

        public int mp;

        /// <summary>
        /// Values of type (DiffFightingUnit.type): the wall, the monster (DataMonsterhero, no
        /// soldiers) and the monster hero of a stage (DataMonsterhero, with soldiers).
        /// </summary>
        public static class Type
        {
            public const int Hall = 0;

            public const int Boss = 105;

            public const int CopyBoss = 107;
        }
    }
}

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
    }
}

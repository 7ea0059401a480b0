/*
 * Holds the HeroCard items of a hero list on a component; Init does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SuperScrollView
{
    public class ListHero : MonoBehaviour
    {
        public List<HeroCard> mItemList;

        [XLua.Hotfix]
        public void Init()
        {
        }
    }

}

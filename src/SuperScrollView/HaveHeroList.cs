/*
 * Keeps a list of owned-hero card components assigned to this scroll-view object.
 */
using System.Collections.Generic;
using SuperScrollView;
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    public class HaveHeroList : MonoBehaviour
    {
        
        public List<HaveHeroCard> mItemList;

        public void Init()
        {
            
        }
       
    }

}

/*
 * Keeps a public list of UI_UnionBattleOtherCard items for the scroll view. Its constructor and
 * Init do no work of their own and only run an XLua delegate when one is installed.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using Org.Star.Io.Protobuf;
using BRIRINIA;

namespace SuperScrollView
{
    public class UnionBattleParentList : MonoBehaviour
    {
       public List<UI_UnionBattleOtherCard> mItemList;

       static XLua.DelegateBridge _c__Hotfix0_ctor;

       static XLua.DelegateBridge __Hotfix0_Init;

       public UnionBattleParentList()
    {
    	    if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    
    }

        /// <summary>
        /// With no delegate installed, Init returns having done nothing.
        /// </summary>
        public void Init()
        {
    	    if (__Hotfix0_Init != null)
        {
             __Hotfix0_Init.__Gen_Delegate_Imp26(this);return;
        }
    
        }
    } //class UnionBattleParentList
}

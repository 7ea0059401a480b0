/*
 * A component whose constructor, Start and Update do no work of their own. Each one only forwards
 * to its XLua delegate when one is installed.
 */
using UnityEngine;
using XLua;
using UnityEngine.UI;
using BRIRINIA;

    public class UI_UnionTaskCupItemCtrl : MonoBehaviour
    {
       static XLua.DelegateBridge _c__Hotfix0_ctor;
       static XLua.DelegateBridge __Hotfix0_Start;
       static XLua.DelegateBridge __Hotfix0_Update;

       public UI_UnionTaskCupItemCtrl()
    {
    	    if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    
    }

         void Start()
         {
    	    if (__Hotfix0_Start != null)
        {
             __Hotfix0_Start.__Gen_Delegate_Imp26(this);return;
        }
    
         }

        // Update is called once per frame
         void Update()
         {
    	    // Unity calls this every frame while the component is enabled, so an installed
    	    // delegate runs once per frame.
    	    if (__Hotfix0_Update != null)
        {
             __Hotfix0_Update.__Gen_Delegate_Imp26(this);return;
        }
    
         }
    } //class UI_UnionTaskCupItemCtrl

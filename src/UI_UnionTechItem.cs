/*
 * Drives one union tech row. Awake finds the icon, bar fill, name, rate text and button under
 * fixed child paths. Init stores the tech config, id, level, experience and name word index, sets
 * the icon and hooks the button, then draws the row through UpdateInfo. UpdateInfo can be called
 * again to redraw level and experience, and a click publishes an OpenRecommend event carrying the
 * stored id. Awake must have run before Init, since Init uses icon and button.
 */
using XLua;
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using UnityEngine.Events;
using SyvaTro;
using TMPro;

    public class UI_UnionTechItem : MonoBehaviour
    {
       DataUniontech tech;
       Image icon;
       RectTransform value;
       TextMeshProUGUI name;
       TextMeshProUGUI rate;
       GameObject button;
       int techid;
       int techLv;
       int techExp;
       int nameIndex;
       /// <summary>
       /// Full width of the bar fill. Width = 736 * exp / level max, so exp 50 of 200 gives 184,
       /// with the height fixed at 36.
       /// </summary>
       float valueMax = 736f;

       static XLua.DelegateBridge _c__Hotfix0_ctor;

       static XLua.DelegateBridge __Hotfix0_Awake;
       static XLua.DelegateBridge __Hotfix0_Init;
       static XLua.DelegateBridge __Hotfix0_UpdateInfo;
       static XLua.DelegateBridge __Hotfix0_OpenRecommend;

       public UI_UnionTechItem()
    {
    	    if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    
    }

         void Awake()
         {
    	    if (__Hotfix0_Awake != null)
        {
             __Hotfix0_Awake.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 icon = InterfaceHelper.GetComponent<Image>(transform, "iconBg/icon");
                 value = InterfaceHelper.GetComponent<RectTransform>(transform, "Slider/value");
                 name = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "nameText");
                 rate = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "Slider/rata");
                 button = InterfaceHelper.FindChid(transform, "Button");
             }
         }

         public   void Init(DataUniontech t, int id, int lv, int exp, int index, string sp)
         {
    	    if (__Hotfix0_Init != null)
        {
             __Hotfix0_Init.__Gen_Delegate_Imp3020(this, t, id, lv, exp, index, sp);return;
        }
    
             {
                 tech = t;
                 techid = id;
                 techLv = lv;
                 techExp = exp;
                 nameIndex = index;

                 AtlasHelper.SetTexture(icon, sp);

                 button.AddClickEvent(OpenRecommend);
                 UpdateInfo(lv, exp);
             }
         }

         public  void UpdateInfo(int lv, int exp)
         {
    	    if (__Hotfix0_UpdateInfo != null)
        {
             __Hotfix0_UpdateInfo.__Gen_Delegate_Imp391(this, lv, exp);return;
        }
    
             {
                 // The level config is looked up before the max-level check but is only read in
                 // the branch below it.
                 DataUniontechlevel _data = DataUniontechlevel.getData(lv);
                 // At or beyond the tech's max level, the bar is drawn full and the rate shows a
                 // fixed word instead of a count.
                 if (lv >= tech.getMaxlevel())
                 {
                     float mValue = 1;
                     value.sizeDelta = new Vector2(mValue * valueMax, 36);
                     rate.text = CodeHelper.GetWord(104107);
                 }
                 else
                 {
                     // The float cast keeps the ratio fractional; a level max of 0 gives infinity
                     // or NaN.
                     float mValue = (float)exp / _data.getMax();
                     value.sizeDelta = new Vector2(valueMax * mValue, 36);
                     rate.text = string.Format("{0}/{1}", exp, _data.getMax());
                 }
                 // Builds the name word, then the level after an opening bracket, then another
                 // word and a closing bracket. For example, level 12 gives name[12, then that
                 // word, then ].
                 name.text = string.Format("{0}[{1}", CodeHelper.GetWord(nameIndex), lv) + CodeHelper.GetWord(50720) + "]";
             }
         }

         void OpenRecommend()
         {
    	    if (__Hotfix0_OpenRecommend != null)
        {
             __Hotfix0_OpenRecommend.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Publishes the id passed to Init, which listeners receive as the event payload.
                 XSingleton<EventManager>.Singleton.Publish(new EventData("OpenRecommend", techid));
             }
         }
    } //class UI_UnionTechItem

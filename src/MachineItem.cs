/*
 * Draws one machine entry in a selection list. InitInfo records the id, binds the click to
 * OnChoiceClick with that id, sets the icon, and grays the icon when HeroManager knows the machine
 * but the building with map id 1036 is below the table's open level. ShowThis fires the same
 * callback without a click.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class MachineItem : MonoBehaviour {
    private int index;

    public GameObject OnClick;
    public Action<int> OnChoiceClick;
    public Image MachineIcon;
    public int MachineID;

    public void Init(int _index)
    {
        index = _index;
    }

    public void InitInfo(int id)
    {
        MachineID = id; 
        EventTriggerListener.Get(OnClick.gameObject).onClick= (a)=> 
        {
            if (OnChoiceClick != null)
            {
                OnChoiceClick(id);
            }
        };

        BRIRINIA.DataMachine hero = BRIRINIA.DataMachine.getData(id);
        Dictionary<int, MachineData> heroCollection = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;

        // A machine absent from m_allMachineTypeList keeps whatever shader the icon already had.
        if (heroCollection.ContainsKey(id))
        {
            int buildLv = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel(1036);
            if (buildLv >= hero.getOpenlevel())
            {
                CodeHelper.SetShader(MachineIcon, eBtnEffectTpye.None);
              
            }
            else
            {
                CodeHelper.SetShader(MachineIcon, eBtnEffectTpye.Gray);
            }
        }
        AtlasHelper.SetTexture(MachineIcon, hero.getIcon());
     
    }


    public void ShowThis()
    {
        if (OnChoiceClick != null)
        {
            OnChoiceClick(MachineID);
        }
    }

   
}

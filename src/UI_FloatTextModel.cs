/*
 * Shows floating item notices and keeps fort state taken from server diffs. CreateOneFloat opens
 * the float-text dialog when none is held and builds the item later, from that dialog's Start
 * callback. Building loads the item prefab, parents it under the dialog and gives it a callback
 * that places and labels it. FortManager merges, removes and reads per-id skill levels and base
 * records from SDiff maps, and adds AdditionManager bonuses when a skill level is queried. Destroy
 * clears both of its tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class FloatItemInfo
{
    public int ItemType;
    public int id;
    public int num;
}
    


public class UI_FloatTextModel:XSingleton<UI_FloatTextModel>
{
    public UI_FloatText Ctrl = null;
    /// <summary>
    /// Each item's controller is appended here once its prefab has loaded.
    /// </summary>
    private List<UI_FloatTextItem> mFloatItemList = new  List<UI_FloatTextItem>();

    /// <summary>
    /// When no dialog is held, building waits until the newly opened dialog starts. Otherwise the
    /// item is built straight away.
    /// </summary>
    public void CreateOneFloat(int _type,int id,int num)
    {
        if (Ctrl == null || Ctrl.gameObject == null)
        {
            XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("floattext/UI_FloatText", TopDialogLayer.FloatText,
                (varObj) =>
                {
                    Ctrl = (UI_FloatText) varObj;
                    // Building from the dialog's Start ensures Ctrl is assigned before the item is
                    // parented under it.
                    Ctrl.StartFunc = () =>
                    {
                        creatOneFloat(_type,id,num);
                    }; 
                }  );
        }
        else
        {
            creatOneFloat(_type,id,num);
        }
        
        
     

    }

    private void creatOneFloat(int _type,int id,int num)
    {
        // The record's name becomes the label shown in the notice.
        var tempdata = XSingleton<DataHelper>.Singleton.GetData(_type, id);
        var TextInfo = tempdata.name;
		
		
        // The prefab loads through a callback, so the item exists only after that callback runs.
        Util.LoadOneResource("Assets/ori_make/panels/floattext/UI_FloatTextItem.prefab",
            @file =>
        {
            GameObject Go = GameObject.Instantiate((GameObject)@file._Data);
            UI_FloatTextItem _ctrl = Go.GetComponent<UI_FloatTextItem>();
            Go.transform.parent = Ctrl.transform;
            AtlasHelper.SetTexture(_ctrl.UI_Icon,_type,id);
            // This runs from the item's Start, before the item measures its text. It puts the item
            // 180 units above the dialog origin and sets a label like "Woodx5" for name Wood and
            // num 5.
            _ctrl.StartFunc = () =>
            {
                Go.transform.localPosition = new Vector3(0, 180, 0);
                Go.transform.localScale = Vector3.one;
                _ctrl.UI_ItemText.text = TextInfo + "x" + num;
            };
            mFloatItemList.Add(_ctrl);
        });
    }

    /// <summary>
    /// Removes the whole item GameObject at once. The item's rise tween calls this when it
    /// completes.
    /// </summary>
    public static void DestroyItem(Transform trans)
    {
        UnityEngine.Object.DestroyImmediate(trans.gameObject);
    }
}


/// <summary>
/// One fort base record, whose enduranceMax comes from the wall-skill table for its baseid.
/// </summary>
public class baseData
{
    public int baseid;
    public int lv;
    public int time;
    public int endurance;
    public int enduranceMax;
}

[ResourceAttr(Name="FortManager")]
public class FortManager : XSingleton<FortManager>
{
    /// <summary>
    /// Maps a skill id to its stored level before bonuses.
    /// </summary>
    private Dictionary<int, int> BaseSkillData = new Dictionary<int, int>();
    /// <summary>
    /// New records are stored under their baseid, while existing ones are looked up by the diff map
    /// key.
    /// </summary>
    private Dictionary<int, baseData> BaseData = new Dictionary<int, baseData>();

    /// <summary>
    /// Merges run before removals, so a key that appears in both Base and BaseRm in one diff ends
    /// up removed.
    /// </summary>
    public void Init(Org.Star.Io.Protobuf.SDiff sdiff)
    {
        if (sdiff.Role.Base != null)
        {
            Base(sdiff.Role.Base);
        }

        if (sdiff.Role.BaseRm != null)
        {
            RmBase(sdiff.Role.BaseRm);
        }

        if (sdiff.Role.BaseSkill != null)
        {
            BaseSkill(sdiff.Role.BaseSkill);
        }

        if (sdiff.Role.BaseSkillRm != null)
        {
            RmBaseSkill(sdiff.Role.BaseSkillRm);
        }
    }


    /// <summary>
    /// Works as an upsert: existing keys are overwritten and new keys are added.
    /// </summary>
    public void BaseSkill(Google.Protobuf.Collections.MapField<int, int> data)
    {
        foreach (KeyValuePair<int, int> item in data)
        {
            if (BaseSkillData.ContainsKey(item.Key))
            {
                BaseSkillData[item.Key] = item.Value;
            }
            else
            {
                BaseSkillData.Add(item.Key,item.Value);
            }
        }
    }

    /// <summary>
    /// Only the map's keys matter, and keys that are not present are ignored.
    /// </summary>
    public void RmBaseSkill(Google.Protobuf.Collections.MapField<int, int> data)
    {
        foreach (KeyValuePair<int, int> item in data)
        {
            BaseSkillData.Remove(item.Key);
            
        }
    }

    /// <summary>
    /// A known skill returns its stored level plus its bonus; for example, level 3 with a WALLADD2
    /// bonus of 1 gives 4 for id 2. An unknown skill returns 1 with no bonus.
    /// </summary>
    public int GetBaseSkillLv(int k)
    {
        if (BaseSkillData.ContainsKey(k))
        {
            return BaseSkillData[k]+GetBaseSkillAdd(k);
        }

        return 1;
    }

    /// <summary>
    /// An existing record takes only the fields present in the diff. A new record reads Baseid, Lv,
    /// Time and Endurance without null checks, so a new entry must carry all four.
    /// </summary>
    public void Base(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase> data)
    {
        foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffBase> item in data)
        {
            if (BaseData.ContainsKey(item.Key))
            {
                if (item.Value.Lv!=null)
                {
                    BaseData[item.Key].lv = item.Value.Lv.Value;
                }

                if (item.Value.Time!=null)
                {
                    BaseData[item.Key].time = item.Value.Time.Value;
                }
                
                
                if (item.Value.Endurance!=null)
                {
                    BaseData[item.Key].endurance = item.Value.Endurance.Value;
                }
                
                // The maximum is refreshed from the stored baseid on every update, even when no
                // field changed.
                BaseData[item.Key].enduranceMax = BRIRINIA.DataWallskill.getData(BaseData[item.Key].baseid).getDurable() ;
                
            }
            else
            {
                var t = new baseData();
                t.baseid = item.Value.Baseid.Value;
                
                t.lv = item.Value.Lv.Value;
                
                t.time = item.Value.Time.Value;
                
                t.endurance = item.Value.Endurance.Value;
				
                t.enduranceMax = BRIRINIA.DataWallskill.getData(item.Value.Baseid.Value).getDurable();
				
                
                BaseData.Add(t.baseid,t);
            }

        }
    }

    /// <summary>
    /// Only baseids 2 to 4 have a level bonus; any other id yields 0.
    /// </summary>
    public int GetBaseLvAddition(int baseid)
    {
        switch (baseid)
        {
            case 2:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL2);
            
            case 3:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL3);
            
            case 4:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL4);
            default:
                return 0;
        }
    }

    /// <summary>
    /// Baseids 1 to 4 map to their own endurance bonus types; any other id yields 0.
    /// </summary>
    public int GetBaseEnduceAdd(int baseid)
    {
        switch (baseid)
        {
            
            case 1:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL1_ENDURANCE);
            case 2:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL2_ENDURANCE);
            
            case 3:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL3_ENDURANCE);
            
            case 4:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL4_ENDURANCE);
            default:
                return 0;
        }
    }

    /// <summary>
    /// Skill ids 1 to 5 have bonuses. For other ids this yields 0, so GetBaseSkillLv returns the
    /// raw stored level.
    /// </summary>
    private int GetBaseSkillAdd(int id)
    {
        switch (id)
        {
            case 1:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLADD1);

            case 2:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLADD2);

            case 3:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLADD3);

            case 4:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLADD4);

            case 5:
                return XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLADD5);
                
            default:
                return 0;
        }
    }

    public void RmBase(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase> data)
    {
        foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffBase> item in data)
        {
            BaseData.Remove(item.Key);
        }
    }


    /// <summary>
    /// Returns the stored instance itself, so a caller's edits change this manager's state. Returns
    /// null for an unknown key.
    /// </summary>
    public baseData GetBaseData(int k)
    {
        if (BaseData.ContainsKey(k))
        {
            return BaseData[k];
        }

        return null;
    }

    /// <summary>
    /// Clears both tables while keeping the singleton instance alive.
    /// </summary>
    public static void Destroy()
    {
        var t= XSingleton<FortManager>.Singleton;
        if (t != null)
        {
            t.BaseSkillData.Clear();
            t.BaseData.Clear();
        }
    }
}

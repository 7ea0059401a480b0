/*
 * Keeps a list of GEffect instances: InitEff creates and registers one, PlayEff addresses it by
 * its position in the list, and ClearEff destroys every entry and empties the list.
 */
using System.Collections.Generic;
using UnityEngine;
 

public class EffectManager : XSingleton<EffectManager>
{

    public string EFFECT_DIR = "Assets/ori_make/prefabs/effect/";
    public List<GEffect> GEffPool = new List<GEffect>();
    
    /// <summary>
    /// 初始化单个特效接口
    /// </summary>
    /// <param name="effId"></param>模型ID
    /// <param name="pos"></param> 位置
    /// <param name="elo"></param> 回调代理
    public GEffect InitEff(string effId , Vector3 pos , RoleDefine.EffT efft = RoleDefine.EffT.HeroEffect, EffectDefine.EffLoadOver elo = null)
    {
        // A null or empty effId returns null and adds nothing, so it takes no index.
        if (string.IsNullOrEmpty(effId))
        {
            return null;
        }
            GEffect geff = new GEffect();
        geff.InitData(effId, pos, efft, elo);
        GEffPool.Add(geff);
        return geff;
    }

    public void PlayEff(int index , float dtime , EffectDefine.EffUpdataFun euf = null ,EffectDefine.EffOverFun eof = null )
    {
        // Indexes follow creation order, since the list only grows until ClearEff; the first
        // InitEff after a clear is index 0, and an out-of-range index throws.
        GEffPool[index].SetPlayTime(dtime , euf , eof );
    }

    public void ClearEff()//退出战斗后清除特效
    {
        if (GEffPool.Count > 0)
        {
            for (int i = 0; i < GEffPool.Count; i++)
            {
                GEffPool[i].EffDestroy();
            }
            GEffPool.Clear();
        }
    }



}

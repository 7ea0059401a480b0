/*
 * Wraps a pooled effect. InitData loads the effect prefab, instantiates it and attaches an
 * EffectActor, and the other methods forward to that actor or tear it down.
 */
using UnityEngine;

public class GEffect : PoolObject
{
	public EffectActor ea;
	public string name;
	public int id;

	public void InitData(string effId, Vector3 pos,RoleDefine.EffT efft = RoleDefine.EffT.HeroEffect,EffectDefine.EffLoadOver elo = null)
	{
		Util.LoadOneResource(XSingleton<EffectManager>.Singleton.EFFECT_DIR + effId + ".prefab", delegate(global::LoadFile file) {
            GameObject go = GameObject.Instantiate((GameObject)file._Data) as GameObject;
            ea = go.AddComponent<EffectActor>();
			ea.m_FBX = go;
			ea.Init(effId);
			ea.Enable(pos);
			if(elo != null)
			{
				elo();
			}
		}, null);
	}

	/// <summary>
	/// Does nothing until the load callback has set ea, so play time can be set from the elo
	/// callback.
	/// </summary>
	public void SetPlayTime(float dtime,EffectDefine.EffUpdataFun euf = null,EffectDefine.EffOverFun eof = null)
	{
		if (ea!=null) {
			ea.SetPlayTime (dtime,euf,eof);
		}
	}

	public void EffDestroy()
	{
		id = -1;
		name = null;
		if (ea != null) {
			ea.OnObjectDestroy ();
			ea = null;
		}
        Destroy();
	}
	
}

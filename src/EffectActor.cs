/*
 * Runs a spawned effect's per-update callback for a set time. SetPlayTime starts a timer that ends
 * the callback and then fires the finish callback, and OnObjectDestroy tears down the model and
 * the timer.
 */
using UnityEngine;

public class EffectActor : BaseEffect
{
	public GameObject m_FBX;
	private TimeTrigger tt;
	private EffectDefine.EffUpdataFun Effuf;
	private float m_playTime;

	public override void Init(string uid)
	{
		base.Init (uid);
	}

	public override void Enable(Vector3 pos)
	{
		base.Enable (pos);
	}

	public override void OnObjectDestroy()
	{
		base.OnObjectDestroy ();
		GameObject.Destroy (m_FBX);
		if (tt != null) {
			Util.ClearTimeout (tt);
			Effuf = null;
		}
	}

	/// <summary>
	/// A null update callback keeps whichever one was set before.
	/// </summary>
	public void SetPlayTime(float t,EffectDefine.EffUpdataFun euf = null,EffectDefine.EffOverFun eof = null)
	{
		m_playTime = t;
		if(euf != null)
		{
			this.Effuf = euf;
		}
		tt = Util.SetTimeout (delegate() {
			EffOver();
			if (eof != null)
			{
				eof();
			}
		},m_playTime);
	}
	void EffOver()
	{
		this.Effuf = null;
		Util.ClearTimeout (tt);
	}

	public float GetPlayTime()
	{
		return m_playTime;
	}

	/// <summary>
	/// Effuf runs after the base update, every update until EffOver clears it.
	/// </summary>
	protected override void UpdateObj(float delta)
	{
		base.UpdateObj (delta);
		if(Effuf!=null)
		{
			Effuf ();
		}
	}
}

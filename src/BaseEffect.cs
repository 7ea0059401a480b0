/*
 * Base for effects that carry an id, a name and a type, and that Enable places in the world.
 * Unity's Update and OnDestroy callbacks forward to the overridable UpdateObj and OnObjectDestroy.
 */
using UnityEngine;

// 特效播放的基类
public class BaseEffect : MonoBehaviour
{
	protected string m_Id;
	protected string m_Name;
	protected bool m_isEnable;
	protected EffectDefine.EffectType m_EffType;

	public virtual void Init(string uid)
	{
		m_Id = uid;
        // A subclass that needs its own type must set it after calling base.Init, or GetObjType
        // returns None.
        m_EffType = EffectDefine.EffectType.None;
    }

	public virtual void Enable(Vector3 pos)
	{
		this.gameObject.transform.position = pos;
		m_isEnable = true;
	}

	public virtual void Disable()
	{
	}

	public string GetId()
	{ 
		return m_Id;
	}

	public void SetName(string name)
	{
		m_Name = name;
		this.gameObject.name = name;
	}

	public string GetName()
	{ 
		return m_Name;
	}

	public EffectDefine.EffectType GetObjType()
	{
		return m_EffType;
	}

	public void SetId(string id)
	{
		m_Id = id;
	}

	void OnDestroy()
	{
		OnObjectDestroy();
	}

	public virtual void OnObjectDestroy()
	{

	}

	protected void Update()
	{
		UpdateObj(Time.deltaTime);
	}

	protected virtual void UpdateObj(float delta)
	{

	}
}

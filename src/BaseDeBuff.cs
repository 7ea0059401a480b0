/*
 * Holds a debuff's type, duration and value as a component and exposes the type and value through
 * getters; its init, update and destroy hooks have empty bodies.
 */
using UnityEngine;

public class BaseDeBuff : MonoBehaviour {

	public float m_Time;
	public float value;
	public RoleDefine.DeBuffT dbt;

	public static BaseDeBuff GetInstance(RoleDefine.DeBuffT b)
	{
		// Returns the one static instance whatever type is passed.
		return _Instance;
	}

	private static BaseDeBuff _Instance = null;

	public void OnInit(RoleDefine.DeBuffT type,float time,BaseCharacter bc,float value)
	{
	}

	public void OnUpdate(float delta)
	{
	}

	public RoleDefine.DeBuffT GetDebuffType()
	{
		return dbt;
	}

	public float GetValue()
	{
		return value;
	}

	public void OnDestroy()
	{
	}
}

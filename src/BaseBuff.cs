/*
 * Unity component keeping a buff's type, duration and magnitude in public fields, which
 * GetBuffType and GetValue read back; OnInit, OnUpdate and OnDestroy do no work.
 */
using UnityEngine;

public class BaseBuff : MonoBehaviour
{
    private static BaseBuff _Instance = null;
    public float m_Time;
    public float value;
    public RoleDefine.BuffType bt;

    /// <summary>
    /// Returns the one static _Instance, whatever buff type is passed.
    /// </summary>
    public static BaseBuff GetInstance(RoleDefine.BuffType b)
    {
        return _Instance;
    }

    public void OnInit(RoleDefine.BuffType type, float time, BaseCharacter bc, float value)
    {
    }

    public void OnUpdate(float delta)
    {
    }

    public RoleDefine.BuffType GetBuffType()
    {
        return bt;
    }

    public float GetValue()
    {
        return value;
    }

    public void OnDestroy()
    {
    }
}

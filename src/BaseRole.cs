/*
 * MonoBehaviour base for scene roles that hold an id, uid, name and object type, plus a per-role
 * message bus. Handlers are registered per message string and combined into one multicast
 * delegate, and SendRoleMessage invokes all of them with a BaseRoleMsgData key/value payload. Init
 * clears every handler, so handlers registered before Init are lost. Unity's Update drives the
 * virtual UpdateObj with the frame delta, and Unity's OnDestroy forwards to OnObjectDestroy.
 */
using RoleDefine;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BaseRole : MonoBehaviour
{
    protected int m_Id;
    protected bool m_bRererveRemove;
    /// <summary>
    /// Maps a message string to its combined handlers; an entry can hold null once all of its
    /// handlers are removed.
    /// </summary>
    protected Dictionary<string, OnMsgFunc> m_MsgFuncs;
    protected string m_Name;
    protected ObjType m_ObjType;
    protected int m_Uid;
    protected SkinnedMeshRenderer m_smr;
    protected Material m_skinMaterial;

    public BaseRole()
    {
        // Built in the constructor so the map exists before Init or any registration.
        m_MsgFuncs = new Dictionary<string, OnMsgFunc>();
    }
    void Start() { }

    public virtual void Init(int uid)
    {
        m_Uid = uid;
        m_ObjType = RoleDefine.ObjType.None;
        m_MsgFuncs.Clear();
    }

    public virtual void Enable(Vector3 pos)
    {
        this.gameObject.transform.position = pos;
        m_bRererveRemove = false;
    }

    public virtual void Disable()
    {
    }

    public int GetId()
    {
        return m_Id;
    }

    public void SetName(string name)
    {
        this.m_Name = name;
        this.gameObject.name = name;
    }

    public string GetName()
    {
        return this.m_Name;
    }

    public ObjType GetObjType()
    {
        return this.m_ObjType;
    }

    public int GetUid()
    {
        return this.m_Uid;
    }

    public void SetId(int id)
    {
        this.m_Id = id;
    }

    void OnDestroy()
    {
        OnObjectDestroy();
    }

    public virtual void OnObjectDestroy()
    {
    }

    protected void RegisterRoleMsgHandler(string cmd, OnMsgFunc func)
    {
        if (!this.m_MsgFuncs.ContainsKey(cmd))
        {
            // A null placeholder is added first so the indexer below finds the key; combining null
            // with func yields func alone.
            this.m_MsgFuncs.Add(cmd, null);
        }
        this.m_MsgFuncs[cmd] = (OnMsgFunc)Delegate.Combine(this.m_MsgFuncs[cmd], func);
    }

    public void SendRoleMessage(string messageType, BaseRoleMsgData kv)
    {
        OnMsgFunc func;
        // The null check covers a key whose handlers were all removed, since removing the last
        // handler leaves null.
        if (this.m_MsgFuncs.TryGetValue(messageType, out func) && func != null)
        {
            func(kv);
        }
    }

    public void RemoveRoleMsgListener(string messageType, OnMsgFunc handele)
    {
        if (m_MsgFuncs.ContainsKey(messageType))
        {
            // Removing a handler that was never added leaves the delegate unchanged, and the key
            // stays even when its value becomes null.
            m_MsgFuncs[messageType] = (OnMsgFunc)Delegate.Remove(m_MsgFuncs[messageType], handele);
        }
    }

    public delegate void OnMsgFunc(BaseRoleMsgData brmd);

    public class BaseRoleMsgData
    {
        private string _Key;
        private object _Values;

        public BaseRoleMsgData(string key, object valueObj)
        {
            this._Key = key;
            this._Values = valueObj;
        }

        public string Key
        {
            get
            {
                return this._Key;
            }
        }

        public object Values
        {
            get
            {
                return this._Values;
            }
        }
    }

    protected void Update()
    {
        UpdateObj(Time.deltaTime);
    }

    protected virtual void UpdateObj(float delta)
    {

    }
    
}

/*
 * Keeps a pooled object's state in one byte: Get claims an inactive object, Destroy marks it for
 * destruction, and Doback resets it to inactive.
 */
using UnityEngine;

public class PoolObject : IBObject
{
    public static byte NO_ACTIVED = 1;
    /// <summary>
    /// Never assigned, so it holds 0.
    /// </summary>
    public static byte ACTIVED;
    public static byte WAIT_DESTROY = 2;//被标记为待销毁

    private byte _actived = NO_ACTIVED;
    public byte Actived
    {
        get
        {
            return _actived;
        }
    }

    /**
     *@brief 从对象池里获取对象.
     *	
     *  如果处于未激活状态，会自动激活，并返回true，
	 *  否则返回false.
     */
    public virtual bool Get()
    {
        // Only an inactive object is claimed; an active or marked one makes Get return false.
        if (_actived == NO_ACTIVED)
        {
            _actived = ACTIVED;
            return true;
        }
        return false;
    }

    /**
     *@brief 销毁对象，标记对象为待销毁
     */
    public virtual void Destroy()
    {
        _actived = WAIT_DESTROY;
    }

    /**
     *@brief 回收对象,重置成未激活状态.
     */
    internal void Doback()
    {
        _actived = NO_ACTIVED;
    }
}

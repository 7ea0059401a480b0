/*
 * Base for pool-managed objects. It holds cached GameObject and Transform references, flags,
 * counts, an asset path, a name and a recovery callback, and its Destroy clears these fields.
 */
using UnityEngine;

//对象池子对象的基类，所有归属于对象池的对象都要继承自这个基类;
public class PoolObject {
    public virtual void Destroy()
    {
        this.gameObject = null;
        this.transform = null;
        this.bEnable = false;
        this.bActive = false;
        this.iInitNum = 0;
        this.iCurNum = 0;
        this.strAssetPath = null;
        this.name = null;
        eor = null;
    }
    //快速查找gameobject和transform
    public GameObject gameObject = null;
    public Transform transform = null;
    public bool bEnable = false;
    public bool bActive = false;
    public int iInitNum = 0;
    public int iCurNum = 0;
    public int btype = 0;
    public string strAssetPath = null;
    public string name;//资源名字
    public EffectPool.EffectObjRecovery eor;
    
}

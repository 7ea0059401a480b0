/*
 * Holds delegate fields for state callbacks on a component; the OldUpdataFunc and OldOverFunc
 * types are what GRole.GRolePlayAni takes for its animation callbacks.
 */
using UnityEngine;

public class StateFunc : MonoBehaviour
{
    public enterFunc enterf ;
    public updateFunc updatef ;
    public exitFunc exitf ;
    public moveFunc movef ;
    public OldUpdataFunc oldUpdataf;
    public OldOverFunc oldOverf;
    public completeFunc completef;

    public delegate void enterFunc(StateParam m_StateParam) ;
    public delegate void updateFunc(float bdeltarmd) ;
    public delegate void exitFunc() ;
    public delegate void moveFunc();
    public delegate void OldUpdataFunc();
    public delegate void OldOverFunc();
    public delegate void completeFunc(int int1,int int2) ;
}
/// <summary>
/// Has no members; it is the argument type that enterFunc receives.
/// </summary>
public class StateParam {
}

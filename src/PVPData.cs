/*
 * Plain record holding one integer, LastLogTime, which PVPManager saves as a local SQLite row.
 */
using Facebook.Unity;
using XLua;

public class PVPData
{
    public int LastLogTime;
    private static DelegateBridge _c__Hotfix0_ctor;

    public PVPData()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
    }
}

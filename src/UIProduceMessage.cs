/*
 * Builds production requests for a building, sends each one through NetWorkEventMgr, and handles
 * the one reply it waits for. CAddMakeNumReport, CChangeProductReport, CMakeReport and
 * SGetCSpeedMake each fill one request message from their arguments and send it. SGetMakeReport
 * registers ReceiveSGetMakeReport for SGetMake before asking with CGetMake. That handler passes
 * the harvested amount and crit flag to UIProduceManager and then unregisters itself, so it stays
 * registered only until the first reply. In every method a non-null bridge field takes the whole
 * call instead of the body.
 */
using Facebook.Unity;
using SyvaTro;
using Microsoft.Win32.SafeHandles;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using XLua;

public class UIProduceMessage : XSingleton<UIProduceMessage>
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_CAddMakeNumReport;
    private static DelegateBridge __Hotfix0_CChangeProductReport;
    private static DelegateBridge __Hotfix0_CMakeReport;
    private static DelegateBridge __Hotfix0_DestroySGetMakeReport;
    private static DelegateBridge __Hotfix0_ReceiveSGetMakeReport;
    private static DelegateBridge __Hotfix0_SGetCSpeedMake;
    private static DelegateBridge __Hotfix0_SGetMakeReport;

    public UIProduceMessage()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
    }

    public void CAddMakeNumReport(int buildid)
    {
        DelegateBridge bridge = __Hotfix0_CAddMakeNumReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp20(this, buildid);
        }
        else
        {
            CAddMakeNum cnum = new CAddMakeNum();
            cnum.Buildid = buildid;
            // The request carries only the building id. Every send in this class passes the same
            // two true flags.
            NetWorkEventMgr.GetInstance().SendMessage(cnum, true, true, CType.CAddMakeNum);
        }
    }

    public void CChangeProductReport(int id)
    {
        DelegateBridge bridge = __Hotfix0_CChangeProductReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp20(this, id);
        }
        else
        {
            CChangeProduct product = new CChangeProduct();
            product.Id = id;
            NetWorkEventMgr.GetInstance().SendMessage(product, true, true, CType.CChangeProduct);
        }
    }

    public void CMakeReport(int buildid, int productid)
    {
        DelegateBridge bridge = __Hotfix0_CMakeReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp391(this, buildid, productid);
        }
        else
        {
            CMake make = new CMake();
            make.Buildid = buildid;
            make.Productid = productid;
            NetWorkEventMgr.GetInstance().SendMessage(make, true, true, CType.CMake);
        }
    }

    public void DestroySGetMakeReport()
    {
        DelegateBridge bridge = __Hotfix0_DestroySGetMakeReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // Builds a new delegate for the same method and instance as the one SGetMakeReport
            // registered, so the two compare equal.
            NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMake, new NetWorkEventFun(this.ReceiveSGetMakeReport));
        }
    }

    private void ReceiveSGetMakeReport(ProtoBean data)
    {
        DelegateBridge bridge = __Hotfix0_ReceiveSGetMakeReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, data);
        }
        else
        {
            // Num and IsCrit are passed on as received, with no check here.
            SGetMake make = SGetMake.Parser.ParseFrom(data.getProto());
            UIProduceManager.Instance().ReciveHarvestProduct(make.Num, make.IsCrit);
            // Because the handler unregisters itself here, the next harvest needs another
            // SGetMakeReport call.
            this.DestroySGetMakeReport();
        }
    }

    public void SGetCSpeedMake(int buildid, int diamond, int propid, int num)
    {
        DelegateBridge bridge = __Hotfix0_SGetCSpeedMake;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp692(this, buildid, diamond, propid, num);
        }
        else
        {
            CSpeedMake emake = new CSpeedMake();
            emake.Buildid = buildid;
            emake.Diamond = diamond;
            emake.Propid = propid;
            emake.Num = num;
            // Diamond, prop id and count are sent as given; none of them is checked first.
            NetWorkEventMgr.GetInstance().SendMessage(emake, true, true, CType.CSpeedMake);
        }
    }

    public void SGetMakeReport(int buildid)
    {
        DelegateBridge bridge = __Hotfix0_SGetMakeReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp20(this, buildid);
        }
        else
        {
            // The handler is registered before the request is sent, so it is already in place when
            // the reply comes.
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMake, new NetWorkEventFun(this.ReceiveSGetMakeReport));
            // While GuideManager.isGuide is set, no request is sent, but the handler stays
            // registered until an SGetMake reply arrives.
            if (!GuideManager.isGuide)
            {
                CGetMake make = new CGetMake();
                make.Buildid = buildid;
                NetWorkEventMgr.GetInstance().SendMessage(make, true, true, CType.CGetMake);
            }
        }
    }
}

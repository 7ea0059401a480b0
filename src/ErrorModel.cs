/*
 * Turns server error packets into user feedback. Init hooks ReceiveSError to the SError network
 * event and SeverOff to the "Error" event. ReceiveSError stores the request id and error code,
 * then walks an ordered chain of checks that close the "loading/UI_Wait" dialog, show word-table
 * tips, publish events or refresh the trade UI, falling back to OpenTip, which reads the stored
 * code. SeverOff shows a top-layer dialog whose confirm callback, Eventss, either repeats the
 * dialog while the network is down or unhooks both handlers, logs out and restarts the game.
 */
using Org.Star.Io.Protobuf;

public class ErrorModel : XSingleton<ErrorModel>
{
    int errorCode;
    int reqId;

    public void Init()
    {
        // Eventss removes exactly these two hooks.
        network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SError, ReceiveSError);
        XSingleton<EventManager>.Singleton.Subscrib("Error", SeverOff);

    }

    /// <summary>
    /// Order matters here: the code checks run before any request-id check. For example, code 1002
    /// on request 130001 shows tip 72 and returns, so it never reaches CancelRefreshGridRoadData.
    /// </summary>
    private void ReceiveSError(network.socket.ProtoBean error)
    {
        SError serror = SError.Parser.ParseFrom(error.getProto());
        reqId = serror.Reqid;
        errorCode = serror.ErrorCode;
        if (errorCode == 1004 && reqId == 101013)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
            CodeHelper.SimpleTips(117519);
            return;
        }
        else if (errorCode == 1002)
        {
            CodeHelper.SimpleTips(72);
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
            return;
        }
        else if (errorCode == 1005)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
            CodeHelper.SimpleTips(117524);
            return;
        }
        else if (errorCode == 1780)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
            CodeHelper.SimpleTips(110108);
            return;
        }

        // The two build requests only publish a result event and then fall through to the generic
        // handling below, so a tip may also appear.
        if (reqId == 103001)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveSCreateBuild", 0, null));
        }
        if (reqId == 103005)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveSMoveBuild", 0, null));
        }
        // Request 103012 with code 1779 only dismisses the wait dialog; other codes on that
        // request continue down the chain.
        if (reqId == 103012 && errorCode == 1779)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
            return;
        }

        if (reqId == 101001)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
        }

        if (reqId == 119001 || reqId == 119008)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
        }

        if (reqId == 130001)
        {
            XSingleton<Gameplay.PlacementRoadManager>.Singleton.CancelRefreshGridRoadData();
            return;
        }
        // Request 118008 picks its tip by error code and returns, so none of the generic code
        // checks apply to it; any unlisted code gets tip 106043.
        if (serror.Reqid == 118008)
        {
            if (serror.ErrorCode == 1762)
            {
                CodeHelper.SimpleTips(106028);
            }
            else if (serror.ErrorCode == 1768)
            {
                CodeHelper.SimpleTips(106054);
            }
            else if (serror.ErrorCode == 1769)
            {
                CodeHelper.SimpleTips(106029);
            }
            else if (serror.ErrorCode == 1770)
            {
                CodeHelper.SimpleTips(106049);
            }
            else
            {
                CodeHelper.SimpleTips(106043);
            }
            return;
        }
        if (reqId == 116001)
        {
            CodeHelper.SimpleTips(106043);
            return;
        }

        // Codes above 1005 close the wait dialog here. Lower codes that reach this point leave it
        // open unless a request-id check above closed it.
        if (errorCode > 1005)
        {
            XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
        }

        // 7012 and 7013 use the error code itself as the tip id.
        if (errorCode == 7012 || errorCode == 7013)
        {
            CodeHelper.SimpleTips(errorCode);
            return;
        }

        // Each branch maps one code to a fixed tip id; the final else covers every code not
        // listed.
        if (errorCode == 7122)
        {
            CodeHelper.SimpleTips(110107);
        }
        else if (errorCode == 3011)
        {
            CodeHelper.SimpleTips(104227);
        }
        else if (errorCode == 7104)
        {
            CodeHelper.SimpleTips(7099);
        }
        else if (errorCode == 1753)
        {
            CodeHelper.SimpleTips(50779);
        }
        else if (errorCode == 1752)
        {
            CodeHelper.SimpleTips(50780);
        }
        else if (errorCode == 7151)
        {
            CodeHelper.SimpleTips(50781);
        }
        else if (errorCode == 7077)
        {
            CodeHelper.SimpleTips(104250);
        }
        else if (errorCode == 7138)
        {
            CodeHelper.SimpleTips(50761);
        }
        else if (errorCode == 1754)
        {
            CodeHelper.SimpleTips(104217);
        }
        else if (errorCode == 1755)
        {
            CodeHelper.SimpleTips(104216);
        }
        else if (errorCode == 1773)
        {
            CodeHelper.SimpleTips(104262);
        }
        else if (errorCode == 7061)
        {
            CodeHelper.SimpleTips(104256);
        }
        else if (errorCode == 4004)
        {
            CodeHelper.SimpleTips(50792);
        }
        else if (errorCode == 1776)
        {
            CodeHelper.SimpleTips(104257);
        }
        else if (errorCode == 1774)
        {
            CodeHelper.SimpleTips(50786);
        }
        else if (errorCode == 2004)
        {
            CodeHelper.SimpleTips(59);
        }
        else if (errorCode == 7020)
        {
            CodeHelper.SimpleTips(7020);
        }
        else if (errorCode == 1778)
        {
            CodeHelper.SimpleTips(62);
        }
        else if (errorCode == 1107)
        {
            CodeHelper.SimpleTips(1107);
        }
        else if (errorCode == 1106)
        {
            CodeHelper.SimpleTips(1106);
        }
        else if (errorCode == 3008)
        {
            CodeHelper.SimpleTips(50202);
        }
        else if (errorCode == 7058)
        {
            CodeHelper.SimpleTips(7058);
        }
        else if (errorCode == 7011)
        {
            CodeHelper.SimpleTips(104267);
        }
        else if (errorCode == 7025)
        {
            CodeHelper.SimpleTips(106043);
        }
        else if (errorCode == 1775)
        {
            CodeHelper.SimpleTips(104691);
        }
        else if (errorCode == 1772)
        {
            CodeHelper.SimpleTips(50790);
        }
        else if (errorCode == 1763)
        {
            // Code 1763 shows no generic tip. It refreshes the open trade window according to the
            // request: 132003 calls Refresh(0), 132004 calls Refresh(1), and 132006 shows a tip
            // and calls RefreshBox. Other requests, or no open UI_Trade, give no feedback.
            if (reqId == 132003)
            {
                if (UI_Trade.Instance())
                {
                    UI_Trade.Instance().Refresh(0);
                }
            }
            else if (reqId == 132004)
            {
                if (UI_Trade.Instance())
                {
                    UI_Trade.Instance().Refresh(1);
                }
            }
            else if (reqId == 132006)
            {
                if (UI_Trade.Instance())
                {
                    CodeHelper.SimpleTips(115150);
                    UI_Trade.Instance().RefreshBox();
                }
            }
        }
        else if (errorCode == 1764)
        {
            // Code 1764 shows a tip only for requests 105011 and 105016; for other requests it is
            // silent.
            if (reqId == 105011 || reqId == 105016)
            {
                CodeHelper.SimpleTips(106052);
            }
        }
        else if (errorCode == 3010)
        {
            CodeHelper.SimpleTips(50230);
        }
        else
        {
            // The old common tip is destroyed first, so OpenTip leaves a single fresh dialog.
            XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_CommonTip");
            OpenTip();
        }
    }

    /// <summary>
    /// Reads the errorCode field, so it depends on ReceiveSError having set it. The title is word
    /// 1. Dev builds show the error table's text for the code, or the bare number when the table
    /// has no entry. Other builds show the code followed by word 51, for example "7999:" plus that
    /// word.
    /// </summary>
    void OpenTip()
    {
        if (AppConfig.EV_DEV)
        {
            BRIRINIA.DataErrorcode data = BRIRINIA.DataErrorcode.getData(errorCode);
            if (data != null)
            {
                CodeHelper.CommonTip(CodeHelper.GetWord(1), data.getWord(), null, false);
            }

            else
            {
                CodeHelper.CommonTip(CodeHelper.GetWord(1), errorCode.ToString(), null, false);
            }
        }
        else
        {
            CodeHelper.CommonTip(CodeHelper.GetWord(1), errorCode + ":" + CodeHelper.GetWord(51), null, false);
        }
    }
    
    [TInvoke(Type = "mainThread")]
    public void SeverOff(EventData ev)
    {
        // ev.data must be a boxed int, or this cast throws. Code 1 selects word 6 and code 2
        // selects word 7; any other code leaves the message null.
        int code = (int)ev.data;
        string tip = null;
        if (code == 1)
        {
            tip = CodeHelper.GetWord(6);
        }
        else if (code == 2)
        {
            tip = CodeHelper.GetWord(7);
        }

        if (GuideManager.isGuide)
        {
            XSingleton<GuideManager>.Singleton.End();
        }
        // Any active guide has been ended by this point; confirming the dialog runs Eventss.
        XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("common/UI_CommonTip",
            TopDialogLayer.Error, (varObj) =>
            {
                UI_CommonTip windowscript = (UI_CommonTip)varObj;
                windowscript.InitData(CodeHelper.GetWord(1), tip, false, Eventss);
            });
    }

    private void Eventss()
    {
        // While Util.NetworkAble is false, it reopens the tip with word 56 and itself as the
        // callback, so each confirm repeats the check until the network returns.
        if (!Util.NetworkAble())
        {
            XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("common/UI_CommonTip",
                TopDialogLayer.Error, (varObj) =>
                {
                    UI_CommonTip windowscript = (UI_CommonTip)varObj;
                    windowscript.InitData(CodeHelper.GetWord(1), CodeHelper.GetWord(56), false, Eventss);
                });
            return;
        }
        // Both hooks from Init are removed before logout and restart, so no handler of this
        // instance stays registered.
        network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SError, ReceiveSError);
        XSingleton<EventManager>.Singleton.unSubscrib("Error", SeverOff);
        QuitModel.LogOut();
        Engine.ReStartGame();
    }

    public void ReLogin()
    {
        // Takes the same path as confirming the server-off dialog, including the network check.
        Eventss();
    }
}

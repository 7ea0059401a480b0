/*
 * Loads a battle replay from the server in two steps. An Init method first hands both sides'
 * names, icons, winner and side flag to BattleManager, then registers a network handler. That
 * handler parses the reply, passes its Report to BattleManager.InitBattleReport and unregisters
 * itself. InitBattleReport waits for an SGetBattleReport reply, and InitBattleReportTaskAction
 * waits for an SStartSpeak reply.
 */
using Org.Star.Io.Protobuf;
using UnityEngine;
using network.socket;

namespace BattleSystem
{
    /// <summary>
    /// 战斗界面控制器
    /// </summary>
    public class UI_BattleModel : XSingleton<UI_BattleModel>
    {
        public void InitBattleReport(string lname, string licon, string rname, string ricon, int winer,bool leftisme=true)
        {
            XSingleton<BattleManager>.Singleton.InItBattleOwnerInfo(lname, licon, rname, ricon, winer, leftisme, true);
            // No request is sent here, only a listener is added, so this must run before the reply
            // can arrive.
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetBattleReport, ReceiveSBattleReport);
        }
        public void DestroyBattleReport()
        {
            NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetBattleReport, ReceiveSBattleReport);
        }
        void ReceiveSBattleReport(ProtoBean data)
        {
            SGetBattleReport proto= SGetBattleReport.Parser.ParseFrom(data.getProto());

            XSingleton<BattleManager>.Singleton.InitBattleReport(proto.Report);
            // Unregistering after the first reply makes the handler one-shot: a later
            // SGetBattleReport is ignored until InitBattleReport runs again.
            DestroyBattleReport();
        }
        public void InitBattleReportTaskAction(string lname, string licon, string rname, string ricon, int winer, bool leftisme = true)
        {
            XSingleton<BattleManager>.Singleton.InItBattleOwnerInfo(lname, licon, rname, ricon, winer, leftisme, true);
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SStartSpeak, ReceiveSStartSpeak);
        }
        public void DestroyBattleReportTaskAction()
        {
            NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SStartSpeak, ReceiveSStartSpeak);
        }
        void ReceiveSStartSpeak(ProtoBean data)
        {
            SStartSpeak proto = SStartSpeak.Parser.ParseFrom(data.getProto());
            XSingleton<BattleManager>.Singleton.InitBattleReport(proto.Report);
            // Same one-shot pattern for SStartSpeak: the first report received ends the listening.
            DestroyBattleReportTaskAction();
        }
    }
}

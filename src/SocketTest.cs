/*
 * Connects to the configured server on start and registers a handler for the SLogin message type.
 * Send pushes a newly built CLogin with no fields set, and the connection is closed on both quit
 * and destroy.
 */
using UnityEngine;
using network.socket;
using Org.Star.Io.Protobuf;

public class SocketTest : MonoBehaviour {

    // Use this for initialization
    void Awake()
    {
        // Runs in Awake, so it completes before Start connects and registers the handler.
        SType.Init();
        
    }
    // Use this for initialization
    void Start () {
		NetWorkConnect.GetInstance().Connect(AppConfig.SERVER_IP, AppConfig.SERVER_PORT);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SLogin, ReceiveSlogin);
    }
	
    private void ReceiveSlogin(ProtoBean pack)
    {
        SLogin pt = SLogin.Parser.ParseFrom(pack.getProto());

    }

   public void Send()
    {
        CLogin pt = new CLogin();
        NetWorkEventMgr.GetInstance().SendMessage(pt);
    }
	
	void OnApplicationQuit() {
		NetWorkConnect.GetInstance().CloseSever();
	}
     void OnDestroy()
    {
        NetWorkConnect.GetInstance().CloseSever();
    }
}

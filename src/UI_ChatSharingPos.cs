/// <summary>
/// Holds one shared chat link and acts on it when tapped. Init reads map coordinates, while
/// InitVideo and InitWord take ids from an underscore-separated string. Each of the three sets the
/// label, shows the object and records a type that Go dispatches on.
/// </summary>
public class UI_ChatSharingPos : UnityEngine.MonoBehaviour
{
    int x = -1;
    int y = -1;
    public UnityEngine.UI.Text sharingText;
    /// <summary>
    /// 1 is a map position, 2 a report and 3 a chat mail; before any Init it stays 0 and Go does
    /// nothing.
    /// </summary>
    int type;
    string mailid;
    string reportid;
    public void Init(string regex)
    {
        type = 1;
        x = -1;
        y = -1;
        // For "(12,34)" the split yields "", "12", "34", "": the empty parts are skipped, x
        // becomes 12 and y 34. With more than two numbers y keeps the last one, and a non-numeric
        // part makes int.Parse throw.
        var list = regex.Split(new char[] { ',', '(', ')' });
        for (int i = 0; i < list.Length; i++)
        {
            if (string.IsNullOrEmpty(list[i])) continue;
            // -1 marks x as not yet read, so x is only set once per Init. Each Init starts from
            // -1 again.
            if (x == -1)
            {
                x = int.Parse(list[i]);
            }
            else
            {
                y = int.Parse(list[i]);
            }
        }
        sharingText.text = regex;
        gameObject.SetActive(true);
    }
    public void InitVideo(string video)
    {
        type = 2;
        var list = video.Split(new char[] { '_' });
        // For "v_m1_r2" the parts are "v", "m1", "r2"; a string with fewer than three parts throws
        // IndexOutOfRangeException here.
        mailid = list[1];
        reportid = list[2];
        sharingText.text = CodeHelper.GetWord(106050);
        gameObject.SetActive(true);
    }
    public void InitWord(string word)
    {
        type = 3;
        var list = word.Split(new char[] { '_' });
        mailid = list[1];
        sharingText.text = CodeHelper.GetWord(106051);
        gameObject.SetActive(true);
    }
    public void Go()
    {
        if (type == 1)
        {
            // From the city view the target is stored as the map's initial jump position and the
            // scene switches to the map.
            if (XSingleton<Gameplay.BuildManager>.Singleton.cityCamera)
            {
                XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new UnityEngine.Vector2(x, y);
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
            }
            // When a map camera exists, the view is moved to the coordinates directly.
            if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
            {
                XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(x, y, null, false);
                XSingleton<WorldMap.MapManager>.Singleton.SetCameraPos(x, y);
            }
        }
        else if (type == 2)
        {
            Org.Star.Io.Protobuf.CGetReport send = new Org.Star.Io.Protobuf.CGetReport();
            send.Mailid = mailid;
            send.Reportid = reportid;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(send);
        }
        else if (type == 3)
        {
            Org.Star.Io.Protobuf.CReadChatMail send = new Org.Star.Io.Protobuf.CReadChatMail();
            send.Mailid = mailid;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(send);
        }
    }
}

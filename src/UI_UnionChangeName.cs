/*
 * Dialog for changing the union's name, short nickname and language. Init publishes the instance
 * through a static accessor and shows the price read from DataValue entry 50; OnDestroy clears it.
 * Enter wires the buttons, rebuilds the language list and subscribes to the "CloseWindow" event,
 * which Disable and CloseWindow unsubscribe. Start pre-fills the fields from UnionManager's
 * unionInfo. SendChangeName validates the input and sends CChangeUnionName only when everything
 * passes.
 */
using System.Collections.Generic;
using network;
using Org.Star.Io.Protobuf;
using UnityEngine.UI;
using network.socket;
using TMPro;

public class UI_UnionChangeName : BaseDialog
{
    public Button backBtn;
    public InputField UnionCreateNameInput;
    public InputField UnionNickNameInput;
    public Dropdown SelectLanguage;
    public Button ChangeBtn;
    public TextMeshProUGUI diamondCount;
    private static UI_UnionChangeName _instance = null;

    public UI_UnionChangeName()
    {
    }

    public static UI_UnionChangeName Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        _instance = this;
        diamondCount.text=BRIRINIA.DataValue.getData(50).getNum().ToString();
    }

    public override void Enter()
    {
        base.Enter();
        AddListener();
        InitDataLanguage();       
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public override void Disable()
    {
        base.Disable();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        _instance = null;
    }

    /// <summary>
    /// Clearing first keeps a single handler per button when Enter runs more than once.
    /// </summary>
    void AddListener()
    {
        backBtn.onClick.RemoveAllListeners();
        ChangeBtn.onClick.RemoveAllListeners();
        backBtn.onClick.AddListener(CloseWindow);
        ChangeBtn.onClick.AddListener(SendChangeName);
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    public void ChangeUnionNameOK()
    {
        CloseWindow();
    }
    
    public void CloseWindow()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    void Start()
    {
        UnionCreateNameInput.text = XSingleton<UnionManager>.Singleton.unionInfo.name;
        UnionNickNameInput.text = XSingleton<UnionManager>.Singleton.unionInfo.nick;
        // Dropdown indexes are 0-based and language is 1-based, e.g. language 3 selects index 2.
        SelectLanguage.value = (int) XSingleton<UnionManager>.Singleton.unionInfo.language - 1;
    }

    void SendChangeName()
    {
        if (UnionCreateNameInput.text == string.Empty)
        {
            CodeHelper.SimpleTips(7066);
            return;
        }

        int len = CodeHelper.Utf8Length(UnionCreateNameInput.text);

        // Length is counted in UTF-8 bytes and must be 3 to 14 inclusive, so 14 ASCII letters pass
        // but five 3-byte characters (15 bytes) fail.
        if (len > 14 || len < 3)
        {
            Util.Log(len + "名称字节数");
            CodeHelper.SimpleTips(104265);
            return;
        }

        if (CodeHelper.IsShieldError(UnionCreateNameInput.text))
        {
            CodeHelper.SimpleTips(7110);
            return;
        }

        if (UnionNickNameInput.text == string.Empty)
        {
            CodeHelper.SimpleTips(7067);
            return;
        }

        int lenNick = CodeHelper.Utf8Length(UnionNickNameInput.text);
        // The nickname must be exactly 3 bytes, e.g. three ASCII letters; a single 3-byte
        // character also passes.
        if (lenNick != 3)
        {
            CodeHelper.SimpleTips(7067);
            return;
        }

        if (CodeHelper.IsShieldError(UnionNickNameInput.text))
        {
            CodeHelper.SimpleTips(7111);
            return;
        }

        if (UnionNickNameInput.text.Contains("_") || UnionCreateNameInput.text.Contains("_"))
        {
            CodeHelper.SimpleTips(7068);
            return;
        }

        UnionInfo tempUnion = XSingleton<UnionManager>.Singleton.unionInfo;
        // Rejects a request identical to the current name, nickname and language.
        if (UnionCreateNameInput.text == tempUnion.name && UnionNickNameInput.text == tempUnion.nick && SelectLanguage.value + 1 == tempUnion.language)
        {
            CodeHelper.SimpleTips(7109);
            return;
        }

        CChangeUnionName msg=new CChangeUnionName();
        msg.Name = UnionCreateNameInput.text;
        msg.Nick = UnionNickNameInput.text;
        msg.Language = SelectLanguage.value + 1;
        int diamond = BRIRINIA.DataValue.getData(50).getNum();
        // The diamond check comes last, after all text checks, so format errors are reported
        // before a lack of diamonds.
        if (CodeHelper.GetDiamond() < diamond)
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        NetWorkEventMgr.GetInstance().SendMessage(msg,true,true, Org.Star.Io.Protobuf.CType.CChangeUnionName);
    }

    void InitDataLanguage()
    {
        SelectLanguage.options.Clear();
        List<BRIRINIA.DataLanguage> allData = BRIRINIA.DataLanguage.getAllData();
        for (int i = 0; i < allData.Count; i++)
        {
            Dropdown.OptionData op = new Dropdown.OptionData();
            op.text = allData[i].getLanguage();
            SelectLanguage.options.Add(op);
        }

        // Unity's Dropdown ignores an assignment equal to its current value, so setting 1 first
        // makes the assignment of 2 a real change that refreshes the caption for the rebuilt
        // options; the selection ends at index 2.
        SelectLanguage.value = 1;
        SelectLanguage.value = 2;
    }
}

/*
 * Dialog that reads X and Y map coordinates from two input fields and moves the world map there.
 * Init caches the controls, and Enter sets the texts and attaches the click listeners. The go
 * button jumps the map and destroys the window, while the close button only closes it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;
using SyvaTro;

public class UI_FindPosition : BaseDialog
{
    GameObject blackBtn;
    GameObject goBtn;
    TextMeshProUGUI title;
    TextMeshProUGUI btnTxt;

    InputField x;
    InputField y;

    public UI_FindPosition()
    {

    }

    public override void Init()
    {
        base.Init();
        Transform trans = root.Find("bg");
        blackBtn = InterfaceHelper.FindChid(trans, "closeBtn");
        goBtn = InterfaceHelper.FindChid(trans, "goBtn");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "title");
        btnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(goBtn.transform, "Text");
        Transform child = trans.Find("info");
        x = InterfaceHelper.GetComponent<InputField>(child, "xImg/InputField");
        y = InterfaceHelper.GetComponent<InputField>(child, "yImg/InputField");
    }

    public override void Enter()
    {
        base.Enter();
        title.text = CodeHelper.GetWord(50707);
        btnTxt.text = CodeHelper.GetWord(50708);
        blackBtn.AddClickEvent(closeHandler);
        goBtn.AddClickEvent(goHandler);
    }

    void goHandler(BaseEventData evt)
    {
        // An empty field ends the handler silently. A negative value shows a tip and keeps the
        // dialog open.
        if (x.text == string.Empty || y.text == string.Empty)
            return;
        int xint = int.Parse(x.text);
        int yint = int.Parse( y.text);
        if ( xint< 0 ||  yint< 0 )
        {
            CodeHelper.SimpleTips(50778);
            return;
        }
        // Destroys the window only after a successful jump request.
        XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(xint, yint, null, true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }

    void closeHandler(BaseEventData evt)
    {
        // Enter attaches this listener every time, so removing it here stops a later Enter from
        // registering it twice.
        if (blackBtn)
        {
            blackBtn.removeClickEvent(closeHandler);
        }
        XSingleton<WindowManager>.Singleton.CloseWindow(name);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void Tick(float deltaTime)
    {
    }

}

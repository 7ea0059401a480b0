/*
 * Minimal dialog whose only control is a close button, looked up under root at "Image/close" in
 * Init and bound on Enter to CloseWindow, which destroys the dialog by name.
 */
using UnityEngine.UI;

public class UI_UnionFirst : BaseDialog
{
    public Button backBtn;
    public UI_UnionFirst() { }

    public override void Init()
    {
        base.Init();
        backBtn = InterfaceHelper.GetComponent<Button>(root,"Image/close");
    }
    

    public override void Enter()
    {
        base.Enter();
        AddListener();

    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    void AddListener()
    {
        // Clearing first keeps one handler when Enter repeats.
        backBtn.onClick.RemoveAllListeners();
        backBtn.onClick.AddListener(CloseWindow);
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    private void SetFlagOK(EventData ev)
    {
        CloseWindow();
    }
    
    public void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}

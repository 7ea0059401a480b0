using UnityEngine;

/// <summary>
/// A window opened by WindowManager.OpenTopDialog above every window and dialog; its content sits
/// under the child "root", as in BaseDialog, without the opening animation.
/// </summary>
public class TopDialog : BaseWindow
{
    protected Transform root;

    public override void Init()
    {
        base.Init();
        root = transform.Find("root");
    }
}

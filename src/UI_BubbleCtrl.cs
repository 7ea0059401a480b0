/*
 * Bubble window that runs an optional StartFunc callback once on Start and forwards each left
 * mouse press to UI_BubbleModel.Update; DestroyItemParent removes the dialog by name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 冒泡
/// </summary>
public class UI_BubbleCtrl : BaseWindow
{
    public Action StartFunc;
    private void Start()
    {
        // StartFunc must be set before the first frame, because Start runs only once.
        if (StartFunc!=null)
        {
            StartFunc();
        }
    }

    public void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            XSingleton<UI_BubbleModel>.Singleton.Update();
        }
    }

    public override void Enter()
    {
        base.Enter();
    }

    public override void Disable()
    {
        base.Disable();
    }

    public void DestroyItemParent()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog("bubble/UI_Bubble");
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
    }
}

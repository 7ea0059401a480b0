/*
 * Shows a timed progress bar. Init starts a coroutine that moves the slider toward 0.9 and holds
 * it there until Close is called. The bar then finishes at 1, the coroutine runs the callback and
 * destroys the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_Loading : BaseWindow
{
    private Slider progress;
    private Text ratio;
    /// <summary>
    /// Added once per 0.025 s tick. At 0.001 the bar needs 900 ticks, about 22.5 s, to reach 0.9.
    /// </summary>
    private float speed = 0.001f;
    private bool isExit;
    private bool flagExit;
    private Action callBack;
    private WaitForSeconds tickPer = new WaitForSeconds(0.025f);

    /// <summary>
    /// A null callback keeps any callback set earlier. With speed 0.1, a bar held at 0.9 reaches 1
    /// on the next tick.
    /// </summary>
    public void Close(Action callback = null)
    {
        isExit = true;
        speed = 0.1f;
        if(callback != null)
        {
            callBack = callback;
        }
    }

    public override void Init()
    {
        progress = InterfaceHelper.GetComponent<Slider>(transform, "progress");
        ratio = InterfaceHelper.GetComponent<Text>(transform, "ratio");
        isExit = false;
        speed = 0.001f;
        ratio.text = string.Empty;
        StartCoroutine(loading());
    }

    IEnumerator loading()
    {
        progress.value = 0;
        while (true)
        {
            progress.value += speed;
            // Before Close the bar is clamped at 0.9; after Close any value of 0.9 or more is
            // snapped to exactly 1.
            if (progress.value >= 0.9f)
            {
                if(!isExit)
                    progress.value = 0.9f;
                else
                {
                    progress.value = 1;
                }
            }
            // Shows a truncated whole percentage.
            ratio.text = (int)(progress.value * 100) + "%";
           
            // flagExit makes sure CloseLoading starts only once, even though this loop keeps
            // ticking at 1 until the window is destroyed.
            if (isExit && progress.value >= 1 && !flagExit)
            {
                flagExit = true;
                StartCoroutine(CloseLoading());
            }
            yield return tickPer;
        }
    }

    IEnumerator CloseLoading()
    {
        // Waits one more tick, then runs the callback before destroying the dialog.
        yield return new WaitForSeconds(0.025f);
        if(callBack != null)
        {
            callBack();
        }
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        callBack = null;
    }
}

/*
 * Shows a loading bar and publishes itself through a static instance. Init stores the instance and
 * finds the slider and text, Enter starts the bar at 0.1 with a fixed label, and OnDestroy clears
 * the instance.
 */
using UnityEngine;
using UnityEngine.UI;
using SyvaTro;

public class UI_HotLoading : BaseWindow 
{
    private Slider progress;
    private Text ratio;
    private static UI_HotLoading _instance = null;
    public UI_HotLoading()
    {
      
    }

    public static UI_HotLoading Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        _instance = this;
        base.Init();
        progress = transform.FindComponent<Slider>("progress");
        ratio = transform.FindComponent<Text>("ratio");
    }

    #region override 

    public override void Enter()
    {
        base.Enter();
        SetBarState(0.1f, "loading...");
    }

    public void SetBarState(float v, string desp)
    {
        // Updates only while an instance is registered, so a call after OnDestroy leaves the
        // widgets untouched.
        if (_instance != null)
        {
            progress.value = v;
            ratio.text = desp;
        }
    }

    public override void OnDestroy()
    {
        _instance = null;
        base.OnDestroy();
    }
		
    #endregion
}

/*
 * Shows a popup comparing a lord's old and new level, the power value from the lord level table,
 * and a hero row that reuses the same two levels. Init caches the row texts and exposes the dialog
 * through a static accessor, so SetData can be called only after Init. PostEnter plays title and
 * value effects and delays the close handler. OnDestroy clears the accessor and completes the
 * current action in the game's action queue.
 */
using DG.Tweening;
using PrineLia;
using SyvaTro;
using UnityEngine;
using TMPro;
using BRIRINIA;

public class UI_LordUpTip : BaseDialog
{

    private static UI_LordUpTip _instance = null;
    public static UI_LordUpTip Instance()
    {

        // Returns null until Init runs and again after OnDestroy.
        return _instance;
    }

    GameObject close;
    GameObject lord;
    GameObject power;
    GameObject hero;
    GameObject title;

    TextMeshProUGUI lordOld;
    TextMeshProUGUI lordNew;
    TextMeshProUGUI powerOld;
    TextMeshProUGUI powerNew;
    TextMeshProUGUI heroOld;
    TextMeshProUGUI heroNew;

    public override void Init()
    {
        base.Init();

        _instance = this;

        close = transform.Find("blackBg").gameObject;
        lord = root.Find("info/img1").gameObject;
        power = root.Find("info/img2").gameObject;
        hero = root.Find("info/img3").gameObject;
        title = root.Find("title").gameObject;

        lordOld = lord.transform.FindComponent<TextMeshProUGUI>("v");
        powerOld = power.transform.FindComponent<TextMeshProUGUI>("v");
        heroOld = hero.transform.FindComponent<TextMeshProUGUI>("v");

        lordNew = lord.transform.FindComponent<TextMeshProUGUI>("vv");
        powerNew = power.transform.FindComponent<TextMeshProUGUI>("vv");
        heroNew = hero.transform.FindComponent<TextMeshProUGUI>("vv");


    }

    public override void Enter()
    {
        base.Enter();
    }

    public void SetData(int old, int now)
    {

        lordOld.text = old + CodeHelper.GetWord(50720);
        lordNew.text = now + CodeHelper.GetWord(50720);


        var oldl = DataLordlevel.getData(old);
        var newl = DataLordlevel.getData(now);
        // The power row is hidden when both levels give the same power.
        if (oldl.getPower() == newl.getPower())
        {
            power.SetActive(false);
        }
        else
        {
            power.SetActive(true);
            powerOld.text = oldl.getPower() + "";
            powerNew.text = newl.getPower() + "";
        }

        // The hero row shows the same old and new levels as the lord row.
        heroOld.text = old + CodeHelper.GetWord(50720);
        heroNew.text = now + CodeHelper.GetWord(50720);

    }
    protected override void PostEnter()
    {
        base.PostEnter();

        // Close clicks are ignored for the first second, so the popup cannot be closed as soon as
        // it opens.
        Invoke("AddEvent", 1f);

        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40", title.transform, Vector3.zero, Vector3.zero, true, this);

        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", title.transform, new Vector3(0, -110, 0), Vector3.zero, false, this);

        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", lordNew.transform, Vector3.zero, Vector3.zero, false, this);
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", powerNew.transform, Vector3.zero, Vector3.zero, false, this);
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte41", heroNew.transform, Vector3.zero, Vector3.zero, false, this);


    }

    void AddEvent()
    {
        close.AddClickEvent(closeHandler);
    }

    public override void Tick(float deltaTime)
    {

    }

    public override void Disable()
    {
        base.Disable();
    }
    public override void OnDestroy()
    {
        base.OnDestroy();

        _instance = null;

        close.RemoveClickEvent(closeHandler);
        // Runs after any kind of destruction, not only the close click, so the action queue moves
        // on whichever way the popup goes away.
        XSingleton<Gameplay.ActionQueueManager>.Singleton.CompleteQueueAction();
    }

    void closeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(this.gameObject.name);
    }

}

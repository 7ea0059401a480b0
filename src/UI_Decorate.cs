/*
 * Shows a decoration building's detail window. InitBuild stores the building and looks up its
 * basic and level data, then calls InitShowData. InitShowData loads the building's prefab
 * asynchronously under ModelPatent and fills the count, bonus, description and title texts
 * straight away. Init must run before InitBuild, because InitShowData writes to the components
 * Init caches. Enter switches to a temporary day state and hides the map and city, Hiding restores
 * the day state, and CloseWindow shows the map and city again and destroys the window through
 * WindowManager.
 */
using System;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using network.socket;
using PrineLia;
using Gameplay;
using BRIRINIA;
using SyvaTro;
using PrineLia.Effect;
using UnityEngine.Events;
using TMPro;

/// <summary>
/// UI_装饰界面
/// </summary>
public class UI_Decorate : BaseActivity
{
    private DataBuildbasic buildbasic;
    private DataBuildlevel buildlevel;
    /// <summary>
    /// Building instance given to InitBuild; its mid and level key every data lookup in this
    /// window.
    /// </summary>
    private Build build;

    #region 组件变量

    private GameObject backBtn;

    private Text des;

    private TextMeshProUGUI value1;
    private TextMeshProUGUI value2;
    private TextMeshProUGUI value3;

    private TextMeshProUGUI info1;
    private TextMeshProUGUI info2;
    private TextMeshProUGUI info3;

    private TextMeshProUGUI title;

    #endregion

    /// <summary>
    /// Parent for the loaded building model; it must be assigned before the load callback in
    /// InitShowData runs, since that callback reads ModelPatent.transform.
    /// </summary>
    public GameObject ModelPatent;

    #region 基本方法

    /// <summary>
    /// 刷新数据
    /// </summary>
    /// <param name="b"></param>
    public void InitBuild(Build b)
    {
        // The fields are set before InitShowData because it reads build and buildbasic.
        build         = b;
        buildbasic    = DataBuildbasic.getData(build.mid);
        buildlevel    = DataBuildlevel.getData(build.mid, build.level);

        InitShowData();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        backBtn = InterfaceHelper.FindChid(root, "content/back");

        var info = root.Find("content/main/bg").gameObject;
        des      = InterfaceHelper.GetComponent<Text>(info.transform, "des");
        value1   = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "value1");
        value2   = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "value2");
        value3   = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "value3");
        info1    = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "info/1/Text");
        info2    = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "info/2/Text");
        info3    = InterfaceHelper.GetComponent<TextMeshProUGUI>(info.transform, "info/3/Text");

        title    = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");

        // The back button is bound once here, so repeated Enter calls do not add extra handlers.
        backBtn.AddClickEvent(CloseWindow);
    }

    /// <summary>
    /// 进入
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        
        // Paired with BackTempDayState in Hiding.
        DayNightEffect.SetTempDayState();
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public override void Hiding()
    {
        DayNightEffect.BackTempDayState();
    }

    /// <summary>
    /// 刷新数据
    /// </summary>
    public void InitShowData()
    {
        // The model path is pCitybuildPath plus the avatar name plus ".prefab"; the texts below
        // are filled without waiting for this callback.
        Util.LoadOneResource(CodeHelper.pCitybuildPath + buildbasic.getAvatar() + ".prefab", delegate (LoadFile file) 
        {
            GameObject prefab = UnityEngine.Object.Instantiate(file._Data as GameObject) as GameObject;
            prefab.transform.parent        = ModelPatent.transform;
            // The model sits at the parent's origin with no rotation and a uniform scale of 100.
            prefab.transform.localScale    = new Vector3(100,100,100);
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            prefab.transform.name          = buildbasic.getAvatar();

            CodeHelper.ChangeLayer(prefab.transform, "UI");

            // EffectOrder is optional on the prefab; when present it gets this window as its
            // owner.
            if (prefab.GetComponent<EffectOrder>())
            {
                prefab.GetComponent<EffectOrder>().window = this;
            }

            // The result is used without a null check, so the prefab must carry a PlacementObject;
            // it is switched off for this copy.
            PlacementObject po = InterfaceHelper.GetComponent<PlacementObject>(prefab.transform);
            po.enabled = false;

            // The prefab must contain "Prompt" and "Arrow" children, because FindChid's result is
            // used directly.
            InterfaceHelper.FindChid(prefab.transform, "Prompt").SetActive(false);
            InterfaceHelper.FindChid(prefab.transform, "Arrow").SetActive(false);
        });


        // limit is the allowed count at the player's current city level, and num is how many
        // buildings share this mid; for example 2 built with a limit of 5 shows "2/5".
        int limit = DataBuildlimit.getData(build.mid, XSingleton<LoginManager>.Singleton.citylevel).getNum();
        int num   = XSingleton<BuildManager>.Singleton.GetBuildNumByID(build.mid);

        value1.text = num + "/" + limit;
        // The bonus scales with the count: getNum1 of 3 with num 2 shows "+6".
        value2.text = CodeHelper.GetWord(DataResource.getData(buildbasic.getCityvalue1()).getType()) + "+" + buildbasic.getNum1() * num;
        value3.text = CodeHelper.GetWord(DataResource.getData(buildbasic.getCityvalue2()).getType()) + "+" + buildbasic.getNum2() * num;
        des.text    = CodeHelper.GetWord(buildbasic.getDes());

        // The count of all city-level records is used as the city level key, giving the limit at
        // that level.
        int maxlimit = DataBuildlimit.getData(build.mid, DataCitylevel.getAllData().Count).getNum();
        info1.text = string.Format(CodeHelper.GetWord(112018), maxlimit);
        // Unlike value2 and value3, these lines show the bonus for a single building, not
        // multiplied by num.
        info2.text = CodeHelper.GetWord(DataResource.getData(buildbasic.getCityvalue1()).getType()) + "+" + buildbasic.getNum1() + CodeHelper.GetWord(112019);
        info3.text = CodeHelper.GetWord(DataResource.getData(buildbasic.getCityvalue2()).getType()) + "+" + buildbasic.getNum2() + CodeHelper.GetWord(112019);

        title.text = CodeHelper.GetWord(buildbasic.getName());
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void CloseWindow()
    {
        // Undoes the map and city hiding done in Enter before the window is destroyed.
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);

        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// "销毁界面
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    #endregion
}

/*
 * Drives one city queue slot. Init reads a BuildQueue and shows it as not open, idle, building,
 * upgrading or researching; for running jobs it starts a one-second repeating timer. The build
 * timer, UpdateData1, fills the bar from finishtime minus server time and every few ticks flips
 * the card between the progress view and the building icon through Anim. The research timer,
 * UpdateData2, updates the text and TechManager's remaining time. When either timer reaches zero
 * it marks the queue idle, caches it through BuildManager and calls Init again to redraw.
 */
using DG.Tweening;
using Gameplay;
using BRIRINIA;
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;

public class UI_CityQueue : MonoBehaviour
{
    private BuildQueue buildQueue;  //队列
    private Build build;    //队列对应的建筑
    private Image slider;   //进度条
    private GameObject image;   //队列建筑头像
    private GameObject notimage;
    private Image icon;     //升级时的icon
    private GameObject speed;   //加速按钮
    private Text text;  //进度条下文本
    private Text tip;   //进度条下提示
    /// <summary>
    /// Guards both InvokeRepeating calls, so a repeated Init on a running job does not start a
    /// second timer; each timer clears it when it cancels itself.
    /// </summary>
    private bool isInvoke = false;
    private Animator animator;  //动画
    private int lv = 0; //队列建筑等级
    private int time = 0;   //剩余时间
    /// <summary>
    /// Starts at 1 and is reset to 1, so the fill division in UpdateData1 never divides by zero
    /// before a real duration is set.
    /// </summary>
    private int maxTime = 1;    //总时间
    /// <summary>
    /// UpdateData1 flips the card whenever curIndex is a multiple of this, i.e. on the 1st, 6th and
    /// 11th tick, and so on.
    /// </summary>
    private int maxIndex = 5;   //动画切换频率
    private int curIndex;   //当前刷新次数
    private bool isAnim = false;    //队列正在进行动画
    private Transform anim; //动画对象

    private void Awake()
    {
        anim = transform.Find("anim");
        animator = anim.GetComponent<Animator>();
        slider = InterfaceHelper.GetComponent<Image>(anim.transform, "slider");
        image = InterfaceHelper.FindChid(anim.transform, "Image");
        notimage = InterfaceHelper.FindChid(anim.transform, "notopen");
        icon = InterfaceHelper.GetComponent<Image>(anim.transform, "icon");
        text = InterfaceHelper.GetComponent<Text>(anim.transform, "Text");
        tip = InterfaceHelper.GetComponent<Text>(anim.transform, "tip");
        // Looked up under this transform rather than under anim, so the flip tweens do not turn
        // the button.
        speed = InterfaceHelper.FindChid(transform, "speed");

        speed.AddClickEvent(OpenSpeedUp);
    }

    private void OnDestroy()
    {
        speed.RemoveClickEvent(OpenSpeedUp);
    }

    private void Anim(bool isshow)
    {
        // Turns the card edge-on at -90 degrees over 0.3 s and swaps the visible children while
        // they cannot be seen. It then turns the children by 180 so they read correctly when the
        // card finishes its turn to -180. isshow true leaves only the icon; false shows the
        // avatar, bar, tip and text.
        anim.DOLocalRotate(new Vector3(0, -90, 0), 0.3f).OnComplete(() => 
        {
            image.SetActive(!isshow);
            slider.gameObject.SetActive(!isshow);
            tip.gameObject.SetActive(!isshow);
            text.gameObject.SetActive(!isshow);
            icon.gameObject.SetActive(isshow);
            AnimAngle(false);
            anim.DOLocalRotate(new Vector3(0, -180, 0), 0.3f);
        });
    }

    private void AnimAngle(bool isreset)
    {
        if (isreset) {
            image.transform.localEulerAngles = Vector3.zero;
            slider.transform.localEulerAngles = Vector3.zero;
            tip.transform.localEulerAngles = Vector3.zero;
            text.transform.localEulerAngles = Vector3.zero;
            icon.transform.localEulerAngles = Vector3.zero;
        }else {
            image.transform.localEulerAngles = new Vector3(0, 180, 0);
            slider.transform.localEulerAngles = new Vector3(0, 180, 0);
            tip.transform.localEulerAngles = new Vector3(0, 180, 0);
            text.transform.localEulerAngles = new Vector3(0, 180, 0);
            icon.transform.localEulerAngles = new Vector3(0, 180, 0);
        }
    }

    private void AnimBreathe(bool isreset)
    {
        if (isreset) {
            anim.transform.localScale = Vector3.one;
            animator.enabled = false;
        }else {
            animator.enabled = true;
        }
    }

    public void Init(BuildQueue queue)
    {
        buildQueue = queue;
        image.SetActive(true);
        notimage.SetActive(false);
        text.gameObject.SetActive(true);
        tip.gameObject.SetActive(false);
        icon.gameObject.SetActive(false);
        slider.gameObject.SetActive(false);

        // Each call first clears leftover rotation, breathing and running tweens (DOKill without
        // completing them), so the slot can be re-initialised from any visual state.
        anim.localEulerAngles = Vector3.zero;
        AnimAngle(true);
        AnimBreathe(true);
        anim.DOKill(false);

        // 建造队列
        if (buildQueue.index != 4 && buildQueue.type == 1)
        {
            // Build slots are every index except 4 with type 1. State 0 is not open (grey text and
            // the notopen image), 1 is idle with a breathing card, 2 is building and 3 is
            // upgrading.
            if (buildQueue.state == 0)
            {
                text.text = CodeHelper.GetWord(50905);
                image.SetActive(false);
                notimage.SetActive(true);
                text.gameObject.SetActive(true);
                text.color = new Color(0.7058824f, 0.7058824f, 0.7058824f);
                icon.gameObject.SetActive(false);
            }
            else if (buildQueue.state == 1)
            {
                text.text = CodeHelper.GetWord(50904);
                AnimBreathe(false);
                image.SetActive(true);
                notimage.SetActive(false);
                text.gameObject.SetActive(true);
                text.color = Color.white;
                icon.gameObject.SetActive(false);
            }
            else if (buildQueue.state == 2)
            {
                // If the building has no instance, Init stops here without starting a timer.
                build = XSingleton<Gameplay.BuildManager>.Singleton.GetOneBuild(buildQueue.id);
                if(build.instance == null)
                {
                    return;
                }
                lv = build.level;
                AtlasHelper.SetTexture(icon, build.instance.tableBuild.getIcon());
                maxTime = build.instance.tableBuild.getTime();

                isAnim = true;
                curIndex = 0;
                build.instance.SetPlacementObjectBasicsState(Gameplay.PlacementObjectBasicsState.BuildIng);
                build.instance.UpdateShowTime(lv, buildQueue.finishtime, buildQueue);
                if (!isInvoke)
                {
                    isInvoke = true;
                    // The build case waits one second before its first tick; the upgrade case
                    // below ticks at once.
                    InvokeRepeating("UpdateData1", 1f, 1f);
                }
            }
            else if (buildQueue.state == 3)
            {
                build = XSingleton<Gameplay.BuildManager>.Singleton.GetOneBuild(buildQueue.id);
                if (build.instance == null)
                {
                    return;
                }
                lv = build.level;
                AtlasHelper.SetTexture(icon, build.instance.tableBuild.getIcon());

                // Model 1001 reads its duration from DataCitylevel by level; every other building
                // reads DataBuildlevel by its mid and level.
                if (build.instance.modelid == 1001)
                {
                    DataCitylevel cityData = DataCitylevel.getData(build.level);
                    maxTime = cityData.getTime();
                }
                else
                {
                    DataBuildlevel buildData = DataBuildlevel.getData(build.mid, build.level);
                    maxTime = buildData.getTime();
                }

                isAnim = true;
                curIndex = 0;
                build.instance.SetPlacementObjectBasicsState(Gameplay.PlacementObjectBasicsState.Upgradeing);

                build.instance.UpdateShowTime(lv, buildQueue.finishtime, buildQueue);

                if (!isInvoke)
                {
                    isInvoke = true;
                    InvokeRepeating("UpdateData1", 0f, 1f);
                }
            }
        }
        // 科技研究队列
        else if (buildQueue.index == 4 && buildQueue.type == 2)
        {
            // The tech slot hides itself in every state; its progress appears on the first
            // building returned for id 1016.
            gameObject.SetActive(false);

            if (buildQueue.state == 0)
            {
                return;
            }
            else if (buildQueue.state == 3)
            {
                // Publishes the tech id to TechManager; UpdateData2 sets it back to 0 when the
                // timer ends.
                XSingleton<TechManager>.Singleton.techLevelUpId = buildQueue.id;
                DataNormaltech ndata = DataNormaltech.getData(buildQueue.id);
                var builds = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildsByID(1016);
                if (builds.Count > 0)
                {
                    build = builds[0];

                    if (build.instance == null)
                    {
                        return;
                    }

                    // These lv and maxTime are locals that hide the fields of the same names, so
                    // only the building display receives them. The duration is the next level's
                    // time scaled by (1 - getAdd): 1000 s with an add of 0.2 gives 800 s,
                    // truncated to int.
                    int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(buildQueue.id);
                    DataTechbuild tdata = BRIRINIA.DataTechbuild.getData(build.level);
                    int maxTime = (int)(BRIRINIA.DataTechgrow.getData(buildQueue.id, lv + 1).getTime() * (1 - tdata.getAdd()));
                    string name = CodeHelper.GetWord(ndata.getName());
                    build.instance.SetPlacementObjectBasicsState(Gameplay.PlacementObjectBasicsState.Researching);
                    build.instance.UpdateTechShowTime(buildQueue.finishtime, name, maxTime, buildQueue);
                    // Renames this GameObject to the tech name; UpdateData2 reads it back through
                    // name for its text.
                    this.name = name;

                    // 刷新队列
                    if (!isInvoke)
                    {
                        isInvoke = true;
                        InvokeRepeating("UpdateData2", 0f, 1f);
                    }
                }
            }
            else
            {
                // Idle, or any other state while BuildManager.IsHasStudy is true: the building
                // display is cleared with a zero finish time and an empty name.
                if (buildQueue.state == 1 || XSingleton<Gameplay.BuildManager>.Singleton.IsHasStudy)
                {
                    text.text = string.Format(BRIRINIA.DataWord.getData(50902).getWord(), BRIRINIA.DataWord.getData(50904).getWord(), string.Empty, string.Empty);
                    DataNormaltech ndata = DataNormaltech.getData(buildQueue.id);
                    var builds = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildsByID(1016);
                    if (builds.Count > 0)
                    {
                        build = builds[0];

                        if (build.instance == null)
                        {
                            return;
                        }

                        build.instance.UpdateTechShowTime(0, string.Empty, 0, buildQueue);
                    }
                }
            }
            
        }
    }

    private void UpdateData1()
    {
        // Init sets isAnim true, so the first tick turns it false and shows the progress view;
        // five ticks later comes the icon, and so on.
        if(curIndex % maxIndex == 0)
        {
            isAnim = !isAnim;
            Anim(isAnim);
        }
        curIndex++;

        time = buildQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
        // Example: 300 s left of a 1200 s job gives a fill of 1 - 0.25 = 0.75.
        slider.fillAmount = 1f - time / (float)maxTime;
        text.text = CodeHelper.ConvertTimeToHours(time);

        // Above 180 s one tip word shows, and from 180 down to 1 s another. This matches the 180 s
        // point at which OpenSpeedUp calls Free instead of opening the speed-up dialog.
        if (time > 180) {
            tip.text = CodeHelper.GetWord(110318);
        }

        if (time <= 180 && time > 0) {
            tip.text = CodeHelper.GetWord(70005);
        }

        // Order matters here: the building display and queue are reset and cached before Init
        // redraws the slot as idle, and buildQueue is nulled only after Init, which dereferences
        // it.
        if (time <= 0)
        {
            build.instance.UpdateShowTime(build.level, 0, buildQueue);
            buildQueue.state = 1;
            buildQueue.finishtime = 0;
            buildQueue.id = 0;

            isAnim = false;
            curIndex = 0;
            time = 0;
            maxTime = 1;
            slider.fillAmount = 0;

            XSingleton<Gameplay.BuildManager>.Singleton.UpdateCityQueueToCache(buildQueue.index, buildQueue);

            build = null;
            Init(buildQueue);
            buildQueue = null;
            CancelInvoke("UpdateData1");
            isInvoke = false;
        }
    }
    
    private void UpdateData2()
    {
        time = buildQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
        XSingleton<TechManager>.Singleton.techLevelUpTime = time;
        text.text = string.Format(BRIRINIA.DataWord.getData(50902).getWord(), "Lv." + lv, name, CodeHelper.ConvertTimeToHours(time));

        if (time <= 0)
        {
            XSingleton<TechManager>.Singleton.techLevelUpId = 0;
            buildQueue.state = 1;
            buildQueue.finishtime = 0;
            buildQueue.id = 0;

            // Unlike UpdateData1, Init runs here before the cache write; both use the same reset
            // queue object.
            Init(buildQueue);

            XSingleton<Gameplay.BuildManager>.Singleton.UpdateCityQueueToCache(buildQueue.index, buildQueue);

            buildQueue = null;
            CancelInvoke("UpdateData2");
            isInvoke = false;
        }
    }

    /// <summary>
    /// A state above 1 means a timed job is running. time is the value from the last timer tick, so
    /// at 180 s or less Free is called on the building directly; otherwise the speed-up dialog
    /// opens with the queue and the building's level.
    /// </summary>
    private void OpenSpeedUp()
    {
        if(buildQueue != null && buildQueue.state > 1)
        {
            if(build == null)
            {
                return;
            }
            if(time <= 180)
            {
                build.instance.Free();
            }
            else
            {
                XSingleton<WindowManager>.Singleton.OpenDialog(
                    "city/UI_SpeedUpBuild",
                    (BaseWindow varObj) => {
                        int curBuildLv = build.level;
                        UI_SpeedUpBuild window = (UI_SpeedUpBuild)varObj;
                        window.SetData(buildQueue, curBuildLv);
                    }, false);
            }
        }
        else if(buildQueue != null && buildQueue.state == 0)
        {
            // A slot that is not open shows a bubble text only for indexes 2 and 3; other not-open
            // slots ignore the click.
            if(buildQueue.index == 2)
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(29999), speed.transform);
            }
            else if(buildQueue.index == 3)
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(29998), speed.transform);
            }
        }
    }
}

/*
 * Holds a dialog that sends typed text to the server as a command, plus helpers that animate guide
 * cues on UI images. UI_Gm finds its widgets in Init, adds click handlers in Enter and removes
 * them in Disable and OnDestroy. A send click wraps non-empty input in a CGm message. GuideAnim
 * and GuideFrame swap an Image's sprite on timers driven from Update: the first alternates between
 * two sprites, the second steps through a list built from an atlas. GuideEffect loads a button
 * effect through a load callback and shows at most one of four corner arrows.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using SyvaTro;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Org.Star.Io.Protobuf;
using network.socket;

public class UI_Gm : BaseDialog
{
    private GameObject backBtn;
    private InputField inputField;
    private GameObject gmBtn;
    private Text RoleidTxt;
    public override void Init()
    {
        // Enter and the handlers use these fields, so Init must have found them before Enter runs.
        inputField = InterfaceHelper.GetComponent<InputField>(transform, "bg/gm/InputField");
        gmBtn = InterfaceHelper.FindChid(transform, "bg/gm/gmBtn");
        backBtn = InterfaceHelper.FindChid(transform, "bg/close");
        RoleidTxt = InterfaceHelper.GetComponent<Text>(transform, "bg/RoleID/Text");
    }
    public override void Enter()
    {
        base.Enter();
        // Each Enter adds these handlers, so Disable or OnDestroy has to remove them before the
        // next Enter, or they would be added twice.
        this.backBtn.AddClickEvent(closeHandler);
        this.gmBtn.AddClickEvent(gmHandler);
        RoleidTxt.text = "RoleId: " + XSingleton<LoginManager>.Singleton.roleId;
    }
    // 关闭事件处理
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
    //GM
    void gmHandler(BaseEventData evt)
    {
        string str = this.inputField.text;
        // Only an exactly empty string is skipped, so whitespace-only text is still sent,
        // untrimmed.
        if(str == string.Empty)
        {
            return;
        }
        CGm gm = new CGm();
        gm.Gm = str;
        NetWorkEventMgr.GetInstance().SendMessage(gm);
    }
    public override void Disable()
    {
        base.Disable();
        this.backBtn.removeClickEvent(closeHandler);
        this.gmBtn.removeClickEvent(gmHandler);
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
        this.backBtn.removeClickEvent(closeHandler);
        this.gmBtn.removeClickEvent(gmHandler);
    }
    // 每帧执行
    public override void Tick(float deltaTime)
    {
    }
}
/// <summary>
/// 引导动画
/// </summary>
public class GuideAnim : MonoBehaviour
{
    /// <summary>
    /// 帧1
    /// </summary>
    private Sprite oneSprite;
    /// <summary>
    /// 帧2
    /// </summary>
    private Sprite twoSprite;
    /// <summary>
    /// 自身
    /// </summary>
    private Image myself;

    private float timeSum;//累积时间
    public float timeSpace;//切换显示帧的间隔
    private bool isFirst;
    public GuideAnim()
    {
        // This is only the default interval; because the field is public, it can be changed after
        // construction.
        timeSpace = 0.3f;
    }

    public void Init(Sprite one,Sprite two)
    {
        myself = GetComponent<Image>();
        timeSum = 0;
        isFirst = false;
        oneSprite = one;
        twoSprite = two;
        // isFirst starts false and SetAnim flips it before choosing, so the first sprite shows as
        // soon as Init ends.
        SetAnim();
    }
    /// <summary>
    /// 切换显示的帧
    /// </summary>
    void SetAnim()
    {
        isFirst = !isFirst;
        if(isFirst)
        {
            myself.sprite = oneSprite;
        }
        else
        {
            myself.sprite = twoSprite;
        }
    }
    private void Update()
    {
        if(this.gameObject.activeSelf)//激活状态才执行
        {
            timeSum += Time.deltaTime;
            // The timer resets to zero instead of subtracting the interval, so leftover time is
            // dropped. With deltaTime 0.25, the sum reaches 0.5 after two frames, which is over
            // 0.3, so the frame swaps and the extra 0.2 is lost.
            if(timeSum > timeSpace)//超过时间
            {
                timeSum = 0f;
                SetAnim();
            }
        }
    }

}
/// <summary>
/// 引导特效
/// </summary>
public class GuideEffect : MonoBehaviour
{
    /// <summary>
    /// 引导按钮特效
    /// </summary>
    private GameObject guideBtnEffect;
    /// <summary>
    /// 左下角指示箭头
    /// </summary>
    private GameObject guideLeftDown;
    /// <summary>
    /// 左上角指示箭头
    /// </summary>
    private GameObject guideLeftUp;
    /// <summary>
    /// 右下角指示箭头
    /// </summary>
    private GameObject guideRightDown;
    /// <summary>
    /// 右上角指示箭头
    /// </summary>
    private GameObject guideRightUp;
    public void Init(BaseWindow win)
    {
        // The null check stops a second load only after the callback has assigned guideBtnEffect.
        // The arrows are looked up again on every call.
        if(guideBtnEffect == null)
        {
            Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte39.prefab", (file) => 
            {
                var gb = Instantiate((GameObject)file._Data);
                gb.transform.parent = transform;
                gb.transform.localPosition = new Vector3(0,0,-200);
                gb.transform.localScale = Vector3.one;
                // The helper gets the owning window, and the whole effect hierarchy is moved to
                // the UI layer.
                var guidehelper = gb.AddComponent<EffectOrderHelper>();
                guidehelper.window = win;
                CodeHelper.ChangeLayer(gb.transform, "UI");
                guideBtnEffect = gb;
                // The effect starts hidden until SetEffectState shows it.
                guideBtnEffect.SetActive(false);
            }, null);
        }
      
        guideLeftDown = InterfaceHelper.FindChid(transform,"leftdown");
        guideLeftUp = InterfaceHelper.FindChid(transform, "leftup");
        guideRightDown = InterfaceHelper.FindChid(transform, "rightdown");
        guideRightUp = InterfaceHelper.FindChid(transform, "rightup");

        SetGuideArrawAnimState();
    }
    /// <summary>
    /// 设置引导按钮特效的显示状态
    /// </summary>
    /// <param name="isshow"></param>
    public void SetEffectState(bool isshow)
    {
        // Precondition: the load callback in Init must already have run, because guideBtnEffect is
        // assigned only there.
        guideBtnEffect.SetActive(isshow);
    }

    /// <summary>
    /// 设置引导箭头动画的显示状态
    /// </summary>
    /// <param name="dir"></param>
    public void SetGuideArrawAnimState(int dir = 0) //0:null 1 左下 角指示状态；2：左上 角指示状态；3：右下角 指示状态；4右 上角指示状态,
    {
        // All four arrows are hidden first, so at most one ends up visible. A dir of 0, or any
        // value outside 1–4, leaves all of them hidden.
        guideLeftDown.SetActive(false);
        guideLeftUp.SetActive(false);
        guideRightDown.SetActive(false);
        guideRightUp.SetActive(false);
        switch (dir)
        {
            case 1:
                guideLeftDown.SetActive(true);
                break;
            case 2:
                guideLeftUp.SetActive(true);
                break;
            case 3:
                guideRightDown.SetActive(true);
                break;
            case 4:
                guideRightUp.SetActive(true);
                break;
        }
    }
}
/// <summary>
/// 引导 帧动画
/// </summary>
public class GuideFrame : MonoBehaviour
{
    /// <summary>
    /// 自身Image组件
    /// </summary>
    private Image owner;

    /// <summary>
    /// 图集二动画
    /// </summary>
    private UnityEngine.U2D.SpriteAtlas sequenceAtlas;

    /// <summary>
    /// 图集二 资质列表
    /// </summary>
    private List<Sprite> spriteArray = new List<Sprite>();

    /// <summary>
    /// 图集 图片起始显示
    /// </summary>
    private int sIndex;

    /// <summary>
    /// 图集 图片结束显示
    /// </summary>
    private int eIndex;

    /// <summary>
    /// 动画播放速度
    /// </summary>
    private float animSpeed = 20f;

    /// <summary>
    /// 动画播放周期
    /// </summary>
    private float animTimeInterval;

    /// <summary>
    /// 帧动画
    /// </summary>
    private int frameIndex;

    private int animLength;

    /// <summary>
    /// 动画播放计时器
    /// </summary>
    private float animTimer;

    /// <summary>
    /// 执行动画播放逻辑
    /// </summary>
    private bool isExcuteSep;
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="s"></param>
    public void Init(UnityEngine.U2D.SpriteAtlas s)
    {

        sequenceAtlas = s;
        frameIndex = 1;
        sIndex = 1;
        eIndex = 19;

        owner = GetComponent<Image>();

        // With animSpeed 20, each frame lasts 1/20 = 0.05 seconds. animSpeed is a float, so this
        // is float division.
        animTimeInterval = (1 / animSpeed);

        // animLength is 19 - 1 = 18, while Sequence adds 19 sprites at indices 0–18. Update shows
        // index 18, then wraps to 0, so it never indexes past the list.
        animLength = eIndex - sIndex;

        // Starting the timer at the interval means the next Update with any positive deltaTime
        // passes the check and shows a sprite right away.
        animTimer = animTimeInterval;
        Sequence();
        // The flag is set only after the list is built, and Update does nothing until it is true.
        isExcuteSep = true;

    }
    /// <summary>
    /// 设置显示状态
    /// </summary>
    /// <param name="state"></param>
    public void SetState(bool state)
    {
        gameObject.SetActive(state);
    }
    /// <summary>
    /// 生成s-e的图片列表
    /// </summary>
    private void Sequence()
    {
        // The list is appended to and never cleared here, so calling Init again adds a second run
        // of sprites after the first.
        for (int i = sIndex; i <= eIndex; i++)
        {

            // Numbers are zero-padded to five digits: 5 becomes "1_00005" and 12 becomes
            // "1_00012". The padding holds only for values up to 99, which covers the range 1–19
            // used here.
            if (i < 10)
            {
                spriteArray.Add(sequenceAtlas.GetSprite("1_0000" + i.ToString()));
            }
            else
            {
                spriteArray.Add(sequenceAtlas.GetSprite("1_000" + i.ToString()));
            }
        }
    }
    /// <summary>
    /// 每帧执行
    /// </summary>
    private void Update()
    {
        if (!isExcuteSep)
        {
            return;
        }
        animTimer += Time.deltaTime;
        if (animTimer > animTimeInterval)
        {
            animTimer = 0f;
            this.owner.sprite = spriteArray[frameIndex];
            frameIndex++;

            if (frameIndex > animLength)
            {
                // The wrap goes to 0, not sIndex. The first pass starts at index 1, and every
                // later pass includes index 0.
                frameIndex = 0;
            }
        }
    }
    /// <summary>
    /// 销毁时清除资源
    /// </summary>
    private void OnDestroy()
    {
        spriteArray.Clear();
        spriteArray = null;
        // Update checks isExcuteSep before anything else, so clearing it keeps Update from reading
        // the list that was just set to null.
        isExcuteSep = false;
    }
}
/// <summary>
/// 引导数据
/// </summary>
public class GuideStage
{
    /// <summary>
    /// 角色id
    /// </summary>
    public long roleid;
    /// <summary>
    /// 引导阶段
    /// </summary>
    public int stage;
}

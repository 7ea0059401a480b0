/*
 * Dialog for choosing a production job. Init finds the title, the OK button and the particle mask
 * and records the static instance, and Enter hooks the OK button. PostEnter loads the surround
 * effect and, once it arrives, clones one card per DataProductjob entry. Clicking a card shrinks
 * all cards, enlarges the chosen one, moves the effect under it and stores its job id. OK asks for
 * confirmation, which leads to sending the id through UIProduceMessage, and with nothing chosen it
 * shows a tip instead. OnDestroy clears the instance and destroys the effect.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using UnityEngine.EventSystems;
using SyvaTro;

/// <summary>
/// 生产方式界面
/// </summary>
public class UI_SelectProduce : BaseDialog
{
    // ============UI============
    private GameObject     okBtn;
    private TextMeshProUGUI title;
    private TextMeshProUGUI btnTxt;
    [SerializeField]
    private GameObject       card; //卡牌
    private List<GameObject> cards = new List<GameObject>();

    /// <summary>
    /// This is the selected job id. It stays -1 until a card is clicked, and okHandler treats any
    /// value not above 0 as no selection.
    /// </summary>
    private int id = -1;

    private UIPaticleMask uiMask;
    //缓存类
    static private UI_SelectProduce _instance = null;
    //环绕特效
    private GameObject eff;

    /// <summary>
    /// 获取当前界面实例
    /// </summary>
    /// <returns></returns>
    public static new UI_SelectProduce Instance()
    {
        return _instance;
    }

    /// <summary>
    /// 初始化(只在start调用一次)，用于查找组件，赋值操作
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The static instance lets the load callback in PostEnter detect that the dialog was
        // destroyed while the effect was still loading.
        _instance = this;
        okBtn     = InterfaceHelper.FindChid(root, "content/okBtn");
        title     = root.GetComponent<TextMeshProUGUI>("content/title");
        btnTxt    = root.GetComponent<TextMeshProUGUI>("content/okBtn/Text");
        uiMask    = root.FindComponent<UIPaticleMask>("content/ItemScrollView/Viewport");

        title.text  = CodeHelper.GetWord(111334);
        btnTxt.text = CodeHelper.GetWord(2);
    }

    /// <summary>
    /// 进入界面时调用
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        okBtn.AddClickEvent(okHandler);
    }

    /// <summary>
    /// 动画播放完
    /// </summary>
    protected override void PostEnter()
    {
        base.PostEnter();

        Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte37.prefab", delegate (LoadFile file)
        {
            // The whole block is skipped when OnDestroy has already nulled _instance, so a closed
            // dialog builds no effect and no cards.
            if (_instance)
            {
                eff = UnityEngine.Object.Instantiate((GameObject)file._Data);
                EffectOrder order = eff.AddComponent<EffectOrder>();
                order.window = this;
                order.SetOrder();
                // Cards are cloned only after eff exists, because their click handlers reparent
                // it.
                cloneCard();
            }
        }, null);
    }

    /// <summary>
    /// 克隆子节点
    /// </summary>
    private void cloneCard()
    {
        List<DataProductjob> a = DataProductjob.getAllData();
        foreach (DataProductjob productjob in a)
        {
            GameObject obj = UnityEngine.Object.Instantiate(this.card);
            obj.transform.parent        = this.card.transform.parent;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale    = Vector3.one;
            obj.name                    = productjob.getJob() + "";

            // 赋值
            obj.transform.GetComponent<TextMeshProUGUI>("godName").text  = CodeHelper.GetWord(productjob.getName());
            obj.transform.GetComponent<TextMeshProUGUI>("des").text      = CodeHelper.GetWord(productjob.getDes());
            AtlasHelper.SetTextureByPath(obj.transform.GetComponent<Image>("icon"), "UITempleSelectAtlas", productjob.getPic());
            obj.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            Button btn = obj.transform.GetComponent<Button>();
            btn.onClick.AddListener(() =>
            {
                for (int i = 0; i < cards.Count; i++)
                {
                    cards[i].transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                }

                id = productjob.getJob();
                // Cards are indexed by job id minus one, so job ids must run from 1 in the order
                // getAllData returns them: job 2 maps to cards[1].
                cards[id - 1].transform.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutBack, 2);

                // Reparenting puts the effect under the chosen card and re-layers it to UI. The
                // mask bound is then refreshed for the new position.
                Util.AddParent(cards[id - 1].transform, eff.transform);
                eff.transform.localPosition = new Vector3(-8f, -56f, -1f);
                CodeHelper.ChangeLayer(eff.transform, "UI");
                Util.CalculateParticleSize(eff.transform);

                if (uiMask)
                    uiMask.UpdateBound();
            });
            obj.SetActive(true);
            cards.Add(obj);
        }
    }

    /// <summary>
    /// 每帧调用，用于更新数据时间等
    /// </summary>
    public override void Tick(float deltaTime)
    {
    }

    /// <summary>
    /// 离开界面之前调用,用于界面切换动画
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// 界面销毁
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        _instance = null;

        Destroy(eff);
        eff = null;
    }

    //=======逻辑==========
    /// <summary>
    /// 按钮事件
    /// </summary>
    private void okHandler()
    {
        if (id > 0)
        {
            // SendMessage is passed as the callback of the two-button tip, so the id is sent from
            // that callback rather than directly from here.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(111337), null, new System.Action(SendMessage));
        }
        else
            CodeHelper.SimpleTips(111334);
    }

    private void SendMessage()
    {
        XSingleton<UIProduceMessage>.Singleton.CChangeProductReport(id);
    }

    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}

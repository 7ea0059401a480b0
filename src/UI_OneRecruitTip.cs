/*
 * Confirmation dialog for recruiting soldiers for a team in one step. InitData totals, per
 * resource id, what it costs to recruit the requested soldiers of five soldier types, stores the
 * totals in m_Res and shows one resource slot per entry. The totals come from barrack state, the
 * counts requested in UI_TeamSoldierSetting and each soldier's cost list. The OK button checks the
 * player's stock against m_Res and sends a CRecruitAll request for the team tab currently selected
 * in UI_TeamReady. The "OneRecruitTip" event shows a success tip and closes the dialog, and
 * closing clears m_Res.
 */
using UnityEngine;
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using Gameplay;
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;

public class UI_OneRecruitTip : BaseDialog
{
    //标题
    public TextMeshProUGUI     m_Title;
    //资源显示
    public List<GameObject>    m_ResUI = new List<GameObject>();
    //文本内容
    public UnityEngine.UI.Text m_TipTxt;
    //确定
    public GameObject          m_OKBtn;
    //取消
    public GameObject          m_ONBtn;
    //所需资源列表
    private Dictionary<int, int> m_Res = new Dictionary<int, int>();

    public override void Init()
    {
        base.Init();
        m_Title.text = CodeHelper.GetWord(101547);
        m_TipTxt.text = CodeHelper.GetWord(101548);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_OKBtn.transform, "okTxt").text = CodeHelper.GetWord(2);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_ONBtn.transform, "cancelTxt").text = CodeHelper.GetWord(8);
        m_OKBtn.AddClickEvent(OKBtnHandler);
        m_ONBtn.AddClickEvent(ONBtnHandler);
        XSingleton<EventManager>.Singleton.Subscrib("OneRecruitTip", OneRecruitTip);
    }
    public override void Enter()
    {
        base.Enter();
    }
    public void InitData()
    {
        //消耗资源的计算
        ResNeedCalculation();
        //填充资源消耗数据
        FillResNeed();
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
        if (m_OKBtn)
        {
            m_OKBtn.removeClickEvent(OKBtnHandler);
        }
        if (m_ONBtn)
        {
            m_ONBtn.removeClickEvent(ONBtnHandler);
        }
        XSingleton<EventManager>.Singleton.unSubscrib("OneRecruitTip", OneRecruitTip);
    }
    /// <summary>
    /// 消耗资源的计算
    /// </summary>
    private void ResNeedCalculation()
    {
        // Clearing first stops a repeated InitData from adding onto earlier totals.
        m_Res.Clear();

        //计算一键征兵需要的总资源(填充数据)
        for (int i = 1; i < 6; i++)
        {
            if (XSingleton<BarrackManager>.Singleton.SoldierMapSave.ContainsKey(i))
            {
                int mid = (int)XSingleton<BarrackManager>.Singleton.SoldierMapSave[i].Soldierid;
                // The current count is the free soldiers plus those of this type that are not
                // free.
                int num = (int)XSingleton<BarrackManager>.Singleton.SoldierMapSave[i].Free + XSingleton<SoldierNumManager>.Singleton.getNotFreeSoldierCountForOnlyType(i);
                int buildid =(int) XSingleton<BarrackManager>.Singleton.SoldierMapSave[i].Buildid;
                //当前兵种的建筑等级
                if (XSingleton<BuildManager>.Singleton.GetOneBuildByMid(buildid) != null)
                {
                    int grade = XSingleton<BuildManager>.Singleton.GetOneBuildByMid(buildid).level;
                    //当前兵种的招兵上限
                    int upper = DataBarrack.getData(buildid, grade).getMax();

                    // This is the room left under the cap. For example, a cap of 500 with 320
                    // current soldiers gives 180, and 520 current soldiers would give -80, which
                    // is clamped to 0.
                    int recruit = upper - num;
                    if (recruit < 0) recruit = 0;

                    // The count actually recruited is the smaller of the room left and the count
                    // requested. For example, a request of 100 with room for 180 recruits 100, and
                    // a type with no request recruits 0 but still adds zero-valued entries for its
                    // costs.
                    if (UI_TeamSoldierSetting.Instance().m_NeedRecruit.ContainsKey(i))
                    {
                        recruit = Mathf.Min(UI_TeamSoldierSetting.Instance().m_NeedRecruit[i], recruit);
                    }
                    else
                    {
                        recruit = 0;
                    }
                    //单个兵消耗的资源
                    int needID = DataSoldier.getData(mid).getNeed();
                    List<BRIRINIA.DataExpend> pTemp = XSingleton<DataHelper>.Singleton.GetExpend(needID);
                    //计算当前兵种所需资源
                    foreach (var item in pTemp)
                    {
                        int needNum = 0;
                        // For item 106, the per-soldier cost is first reduced by the amount from
                        // UI_TeamReady. With a cost of 10, a reduction of 4 and 100 recruits, the
                        // need is 600.
                        if (item.getItem() == 106)
                        {
                            int chuweiNum = UI_TeamReady.Instance().GetResourceNeedNum(item.getItem(), buildid);
                            needNum = (item.getNum() - chuweiNum) * recruit;
                        }
                        else
                        {
                            needNum = item.getNum() * recruit;
                        }
                        // Amounts are summed across soldier types, so each resource id appears
                        // once.
                        if (m_Res.ContainsKey(item.getItem()))
                        {
                            m_Res[item.getItem()] += needNum;
                        }
                        else
                        {
                            m_Res.Add(item.getItem(), needNum);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 填充资源消耗数据
    /// </summary>
    private void FillResNeed()
    {
        // Every slot is hidden first so that slots from an earlier fill don't stay visible.
        foreach (var item in m_ResUI)
        {
            item.SetActive(false);
        }

        int index = 0;
        //显示出资源消耗
        foreach (var item in m_Res.Keys)
        {
            m_ResUI[index].SetActive(true);
            AtlasHelper.SetTexture(InterfaceHelper.FindChid(m_ResUI[index].transform, "icon").GetComponent<Image>(), DropType.RESOURCE, item);
            InterfaceHelper.FindChid(m_ResUI[index].transform, "num").GetComponent<TextMeshProUGUI>().text = CodeHelper.SetTextNumberPub(m_Res[item]);
            index++;
        }
    }
    /// <summary>
    /// 确定按钮响应
    /// </summary>
    /// <param name="evt"></param>
    private void OKBtnHandler(BaseEventData evt)
    {
        // Despite its name, this holds the sum of all needed amounts.
        int NullResCount = 0;
        foreach (var item in m_Res.Keys)
        {
            // A single shortfall shows the tip and returns without sending anything.
            if (CodeHelper.GetResNumByID(item) < m_Res[item])
            {
                //您的{0}不足！
                CodeHelper.SimpleTips(101263);
                return;
            }
            NullResCount += m_Res[item];
        }
        //没有需要消耗的资源，不消耗
        if (NullResCount == 0) return;

        //发送一键征兵
        SendCRecruitAll();
    }
    /// <summary>
    /// 发送一键征兵
    /// </summary>
    public void SendCRecruitAll()
    {
        SoundManager.PlayEffectSound(510);
        CRecruitAll data = new CRecruitAll();
        // The army id is taken from the team tab currently selected in UI_TeamReady.
        data.Armyid = UI_TeamReady.Instance().m_teamID[UI_TeamReady.Instance().m_curTabIndex];
        NetWorkEventMgr.GetInstance().SendMessage(data);
    }
    /// <summary>
    /// 请求成功后响应
    /// </summary>
    /// <param name="ev"></param>
    private void OneRecruitTip(EventData ev)
    {
        //征兵成功！
        CodeHelper.SimpleTips(101549);
        //关闭当前界面
        ONBtnHandler(null);
    }
    /// <summary>
    /// 取消按钮响应
    /// </summary>
    /// <param name="evt"></param>
    private void ONBtnHandler(BaseEventData evt)
    {
        //清除这次点击保存的数据
        m_Res.Clear();
        // OneRecruitTip calls this handler with null, which works because the handler never reads
        // evt.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}

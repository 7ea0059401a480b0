/*
 * Builds the wall-facility panel, with one card per facility record, and keeps the one-key repair
 * button lit or greyed. Init finds the child widgets on its first call and subscribes to the
 * "RepairFast" event. It then creates any missing cards by cloning the template, or reuses
 * existing ones, and sets up each card through UI_FortFacilityCard.Init. While doing so it works
 * out whether at least one facility can be repaired right now. The event handler repeats that
 * check, and the button click sends CRepairFast only when the flag is set.
 */
using SyvaTro;
using Gameplay;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;

public class UI_FortFacility : MonoBehaviour
{
    /// <summary>
    /// Template card. Its parent holds every card, and clones are named by facility id, so later
    /// calls find them again with Find.
    /// </summary>
    [SerializeField]
    private GameObject card;
    private GameObject RepairFastBtn;
    private Text des;
    private TMPro.TextMeshProUGUI addDes;
    private TMPro.TextMeshProUGUI RepairFastBtnTxt;
    /// <summary>
    /// True when any facility has no pending repair timer, is below its boosted maximum endurance,
    /// and has enough resources for its card. Init and the event handler recompute it.
    /// </summary>
    private bool canRepairFast;

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnDestroy()
    {
        // Removes the subscription added in Init so the singleton event manager does not keep
        // calling into a destroyed panel.
        XSingleton<EventManager>.Singleton.unSubscrib("RepairFast", RepairFast);
    }

    public void Init(Build build)
    {
        // des is only null before the first Init, so widget lookup, the click binding and the
        // event subscription happen once, however often Init is called.
        if (des == null)
        {
            RepairFastBtn = InterfaceHelper.FindChid(transform, "oneKeyBtn");
            des = InterfaceHelper.GetComponent<Text>(transform, "hintText");
            addDes =
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "titleHint/Text");
            RepairFastBtnTxt =
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "oneKeyBtn/Text");
            RepairFastBtn.AddClickEvent(RepairFast);
            // UI_FortFacilityCard.UpdateData publishes "RepairFast" when a card's repair countdown
            // ends, so this refreshes the button glow without reopening the panel.
            XSingleton<EventManager>.Singleton
                .Subscrib("RepairFast", RepairFast);
        }

        RepairFastBtnTxt.text = CodeHelper.GetWord(107704) /*一键修理*/;
        des.text = CodeHelper.GetWord(107708) /*墙体设施每20分钟自动恢复1%耐久*/;
        addDes.text = string.Format(CodeHelper.GetWord(107712), XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL_REPAIR)) /*增加{0}%的墙体耐久恢复速度*/;
        var items = DataWallskill.getAllData();
        // Reset before the loop; any single qualifying facility sets it back to true.
        canRepairFast = false;
        foreach (var i in items)
        {
            GameObject card = null; //创建卡片
            var root = this.card.transform.parent;
            // Looking the card up by facility id makes Init reusable: a second call refreshes the
            // existing cards and does not duplicate them.
            var itemTemp = root.Find(i.getFacilityid().ToString());
            if (itemTemp == null)
            {
                card = Object.Instantiate(this.card);
                // Clones go under the template's parent so that Find on that parent locates them
                // on later calls.
                card.transform.parent = this.card.transform.parent;
                card.transform.localPosition = Vector3.zero;
                card.transform.localScale = Vector3.one;
                card.name = i.getFacilityid().ToString();
            }
            else
            {
                card = itemTemp.gameObject;
            }

            card.SetActive(true);

            var cardEx = InterfaceHelper.GetComponent<UI_FortFacilityCard>(card.transform);
            cardEx.Init(i, build);

            //判断是否启动修理城墙设施按钮
            var cardData = XSingleton<FortManager>.Singleton.GetBaseData(i.getFacilityid());
            // Repairable means the timer in cardData.time is in the past, endurance is below
            // enduranceMax plus the base bonus (for example 80 < 100 + 20), and the card reported
            // enough resources. cardEx.Init must run first because it sets the value that GetRes
            // returns.
            if (cardData != null && cardData.time < XSingleton<LoginManager>.Singleton.serverTime
                && cardData.endurance < cardData.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(cardData.baseid)
                && cardEx.GetRes())
            {
                canRepairFast = true;
            }
        }

        //添加一键修理的光圈
        if (canRepairFast)
        {
            CodeHelper.SetShader(RepairFastBtn.GetComponent<Image>(), eBtnEffectTpye.None);
        }
        else
        {
            CodeHelper.SetShader(RepairFastBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
        }
    }

    /// <summary>
    /// Repeats the repairability scan from Init over the existing cards, without creating or
    /// re-initialising any. It stops at the first facility whose card cannot be found.
    /// </summary>
    private void RepairFast(EventData ev)
    {
        canRepairFast = false;
        var items = DataWallskill.getAllData();
        foreach (var i in items)
        {
            GameObject card = null;
            var root = this.card.transform.parent;
            var itemTemp = root.Find(i.getFacilityid().ToString());
            if (itemTemp == null)
            {
                break;
            }
            else
            {
                card = itemTemp.gameObject;
            }

            var cardEx = InterfaceHelper.GetComponent<UI_FortFacilityCard>(card.transform);

            //判断是否启动修理城墙设施按钮
            var cardData = XSingleton<FortManager>.Singleton.GetBaseData(i.getFacilityid());
            if (cardData != null && cardData.time < XSingleton<LoginManager>.Singleton.serverTime
                && cardData.endurance < cardData.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(cardData.baseid)
                && cardEx.GetRes())
            {
                canRepairFast = true;
            }
        }

        //添加一键修理的光圈
        if (canRepairFast)
        {
            CodeHelper.SetShader(RepairFastBtn.GetComponent<Image>(), eBtnEffectTpye.None);
        }
        else
        {
            CodeHelper.SetShader(RepairFastBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
        }
    }

    /// <summary>
    /// Click handler for the one-key button. The sound plays even when the request is blocked by
    /// canRepairFast.
    /// </summary>
    private void RepairFast()
    {
        XSingleton<MusicManager>.Singleton.PlayEffectSound( EffectSoundEnum.RepairFast );
        if (!canRepairFast)
            return;

        var msg = new CRepairFast();
        
        // The message carries no fields, so the request does not name any particular facility.
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CRepairFast);
    }
}

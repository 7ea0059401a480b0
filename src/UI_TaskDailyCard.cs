/*
 * Fills one card of the daily task list and handles its buttons. Init fills the card from a quest
 * info entry, with reward icons taken from its drop list. The sort1 value decides which of the go
 * button, claim button and completed stamp are shown. The claim button sends CCompleteDaily and
 * stores the reward id in TaskManager, where the parent window's RewardTip later reads it. The go
 * button jumps to the task's target through TaskForwardManager and closes the task window, and the
 * award icons open tooltips.
 */
using DG.Tweening.Plugins.Core.PathCore;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_TaskDailyCard : MonoBehaviour
{
    private TextMeshProUGUI title;

    private TextMeshProUGUI completenessText;

    private TextMeshProUGUI goBtnTxt;

    private TextMeshProUGUI okBtnTxt;

    private TextMeshProUGUI vitalityTxt;

    private TextMeshProUGUI resTxt;

    private TextMeshProUGUI iconTxt;

    private Image resImg;

    private Image icon;

    private Image color;

    private Image completedTxt;

    private Image image;

    private Image taskIcon;

    private Text contentText;

    private GameObject goBtn;

    private GameObject okBtn;

    private GameObject completed;

    private GameObject award1;

    private GameObject award2;

    private GameObject awardItem;

    private int rewardId;

    private int taskId;

    private void Start()
    {

    }

    private void Update()
    {

    }

    private void OnDestroy()
    {
        // Removes the claim button handler added in Init.
        ExtensionUtil.RemoveClickEvent(okBtn, CompleteDaily);
    }

    /// <summary>
    /// Can be called again to reuse the card; the child lookups and click handlers are set up only
    /// the first time, guarded by title still being null.
    /// </summary>
    public void Init(KeyValuePair<int, DailyQuestInfo> data)
    {
        if (title == null)
        {
            title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "titleBg/Text");
            completenessText = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "completenessText");
            goBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "goBtn/Text");
            okBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "okBtn/Text");
            vitalityTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "award1/Text");
            resTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "award2/Text");
            iconTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "awardItem/Text");
            contentText = InterfaceHelper.GetComponent<Text>(transform, "contentText");
            image = InterfaceHelper.GetComponent<Image>(transform, "Image");
            taskIcon = InterfaceHelper.GetComponent<Image>(transform, "skillIconBg/Icon");
            resImg = InterfaceHelper.GetComponent<Image>(transform, "award2/icon");
            icon = InterfaceHelper.GetComponent<Image>(transform, "awardItem/Icon");
            color = InterfaceHelper.GetComponent<Image>(transform, "awardItem");
            goBtn = InterfaceHelper.FindChid(transform, "goBtn");
            okBtn = InterfaceHelper.FindChid(transform, "okBtn");
            completed = InterfaceHelper.FindChid(transform, "completed");
            completedTxt = InterfaceHelper.GetComponent<Image>(transform, "completed/Image");
            award1 = InterfaceHelper.FindChid(transform, "award1");
            award2 = InterfaceHelper.FindChid(transform, "award2");
            awardItem = InterfaceHelper.FindChid(transform, "awardItem");
            ExtensionUtil.AddClickEvent(okBtn, CompleteDaily);
            ExtensionUtil.AddClickEvent(goBtn, Jump);
            ExtensionUtil.AddClickEvent(award1, tipHandler);
            ExtensionUtil.AddClickEvent(award2, tipHandler);
            ExtensionUtil.AddClickEvent(awardItem, tipHandler);
        }

        // Kept for the click handlers, which run after Init has returned.
        taskId = data.Value.id;
        rewardId = data.Value.reward;
        image.gameObject.SetActive(false);
        //文字替换
        goBtnTxt.text = CodeHelper.GetWord(50704);
        okBtnTxt.text = CodeHelper.GetWord(50053);
        title.text = data.Value.title;
        contentText.text = data.Value.targettext;
        vitalityTxt.text = data.Value.vitality + string.Empty;
        // For example nowProgress 3 and value2 5 give "(3/5)"; later branches may overwrite this
        // text.
        completenessText.text = "(" + data.Value.nowProgress + "/" + data.Value.value2 + ")";
        // The drop list needs at least two entries: entry 0 is the resource shown in award2, and
        // entry 1 is the item shown in awardItem with its color frame.
        List<DataDrop> dataDrop = XSingleton<DataHelper>.Singleton.GetDrop(data.Value.reward);
        resTxt.text = CodeHelper.SetTextNumberPub(dataDrop[0].getNum());
        AtlasHelper.SetTexture(resImg, dataDrop[0].getType(), dataDrop[0].getItem());
        dataInfo data2 = XSingleton<DataHelper>.Singleton.GetData(dataDrop[1].getType(), dataDrop[1].getItem());
        AtlasHelper.SetColorTexture(color, data2.color);
        AtlasHelper.SetTexture(icon, dataDrop[1].getType(), dataDrop[1].getItem());
        iconTxt.text = CodeHelper.SetTextNumberPub(dataDrop[1].getNum());
        AtlasHelper.SetSkillTexture(taskIcon, data.Value.icon);

        // value2 of -1 hides the progress text.
        if (data.Value.value2 == -1)
        {
            completenessText.gameObject.SetActive(false);
        }
        else
        {
            completenessText.gameObject.SetActive(true);
        }

        // sort1 0 shows only the claim button and full progress, e.g. value2 5 gives "(5/5)".
        // Value 1 shows the go button unless forward is -1. Value 2 shows the mission_word_img01
        // stamp with full progress. Any other value shows the mission_word_img03 stamp plus the
        // extra image.
        if (data.Value.sort1 == 0)
        {
            goBtn.SetActive(false);
            okBtn.SetActive(true);
            completedTxt.gameObject.SetActive(false);
            completed.SetActive(false);
            completenessText.text = "(" + data.Value.value2 + "/" + data.Value.value2 + ")";
        }
        else if (data.Value.sort1 == 1)
        {
            if (data.Value.forward == -1)
            {
                goBtn.SetActive(false);
            }
            else
            {
                goBtn.SetActive(true);
            }
            okBtn.SetActive(false);
            completedTxt.gameObject.SetActive(false);
            completed.SetActive(false);
        }
        else if (data.Value.sort1 == 2)
        {
            AtlasHelper.SetTextureByPath(completedTxt, "TaskAtlas", "mission_word_img01");
            goBtn.SetActive(false);
            okBtn.SetActive(false);
            completedTxt.gameObject.SetActive(true);
            completed.SetActive(true);
            completenessText.text = "(" + data.Value.value2 + "/" + data.Value.value2 + ")";
        }
        else
        {
            AtlasHelper.SetTextureByPath(completedTxt, "TaskAtlas", "mission_word_img03");
            goBtn.SetActive(false);
            okBtn.SetActive(false);
            completedTxt.gameObject.SetActive(true);
            completed.SetActive(true);
            image.gameObject.SetActive(true);
        }

        // Unmet level limits replace the progress text. The city level is checked first and the
        // player level second, so when both are unmet the limit2 message is the one shown.
        if (data.Value.limit1 > XSingleton<LoginManager>.Singleton.citylevel)
        {
            completenessText.text = string.Format(DataQuestword.getData(11).getWord(), data.Value.limit1);
        }
        if (data.Value.limit2 > XSingleton<LoginManager>.Singleton.level)
        {
            completenessText.text = string.Format(DataQuestword.getData(12).getWord(), data.Value.limit2);
        }
    }

    /// <summary>
    /// The drop list is looked up again from rewardId on each click. award1 shows fixed text and
    /// icon, award2 shows drop entry 0, and awardItem shows entry 1 as a prop, anchored at its
    /// icon.
    /// </summary>
    private void tipHandler(BaseEventData evt)
    {
        PointerEventData e = (PointerEventData)evt;
        List<DataDrop> dataDrop = XSingleton<DataHelper>.Singleton.GetDrop(rewardId);

        if (e.pointerPress.name.Equals("award1"))
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(CodeHelper.GetWord(107022), CodeHelper.GetWord(107023), "CommonAtlas", "item_activity", award1.transform);
            return;
        }

        if (e.pointerPress.name.Equals("award2"))
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(dataDrop[0].getType(), dataDrop[0].getItem(), award2.transform);
            return;
        }

        if (e.pointerPress.name.Equals("awardItem"))
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, dataDrop[1].getItem(), icon.transform);
            return;
        }
    }

    private void CompleteDaily()
    {
        CCompleteDaily cCompleteDaily = new CCompleteDaily();
        cCompleteDaily.Questid = taskId;
        // The reward id is stored after sending. The parent window's Refresh methods read
        // TaskManager.rewardID to build the reward popup.
        NetWorkEventMgr.GetInstance().SendMessage(cCompleteDaily, true, true, CType.CCompleteDaily);
        XSingleton<TaskManager>.Singleton.rewardID = rewardId;
    }

    private void Jump()
    {
        // The jump target comes from the DataDailyquest table by taskId, not from the forward
        // value checked in Init.
        XSingleton<TaskForwardManager>.Singleton.Goto(DataDailyquest.getData(taskId).getForward());
        // Does the same teardown as the parent window's closeHandler, but by the window's path
        // name, since the card holds no reference to that window.
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("task/UI_TaskDailyAndAchievement");
    }
}

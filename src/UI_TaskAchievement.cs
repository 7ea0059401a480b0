/*
 * Builds the achievement panel: a list of quest cards on the left and a detail pane on the right
 * for the selected quest. Init finds the child widgets on its first call, then on every call
 * destroys and rebuilds the cards from TaskManager's achievement list. The first card is
 * auto-selected when nothing is selected. SetRight fills the pane from the config tables and the
 * quest's runtime info, and stores taskId and rewardId. The claim and go buttons then read those
 * two fields to send the completion message or jump to the quest's target.
 */
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
public class UI_TaskAchievement : MonoBehaviour {
    #region 变量
    /// <summary>
    /// Quests with this event type show progress as 0/1 or 1/1 instead of a count against the
    /// target value.
    /// </summary>
    const int ONCE_EVENT_TYPE = 42;
    [SerializeField]
    GameObject taskCard;  //生成的任务卡片
    TextMeshProUGUI title;  //标题
    TextMeshProUGUI num;   //游历度
    Text des; //描述
    Text targettext; //目标描述
    Slider progress; //进度条
    TextMeshProUGUI rewardTxt;
    TextMeshProUGUI goBtnTxt; //按钮文本
    TextMeshProUGUI okBtnTxt; //按钮文本
    GameObject goBtn; //前往按钮
    GameObject okBtn; //领取按钮
    /// <summary>
    /// -1 means no card is selected, which lets Init pick the first card; CompleteAchieve resets it
    /// to -1.
    /// </summary>
    int indexID = -1; //当前选中任务ID
    /// <summary>
    /// Set by SetRight from the shown quest so the click handlers know which reward and quest to
    /// use.
    /// </summary>
    int rewardId = -1;//奖励ID
    int taskId = -1;
    List<GameObject> cards = new List<GameObject>();//任务卡片列表
    /// <summary>
    /// These four-slot lists run in parallel: index k in each one refers to the award or awardItem
    /// child numbered k+1.
    /// </summary>
    List<GameObject> resList = new List<GameObject>(); //资源列表
    List<Image> resIconList = new List<Image>(); //资源icon列表
    List<TextMeshProUGUI> resTxtList = new List<TextMeshProUGUI>(); //资源文本列表
    List<Image> colorList = new List<Image>();
    List<Image> giftList = new List<Image>();
    List<TextMeshProUGUI> numList = new List<TextMeshProUGUI>();
    #endregion

    #region Life_Fun
    void Start () {
    }
    void Update () {
    }
    void OnDestroy () {
        indexID = -1;
    }
    #endregion

    #region Data_Fun
    public void Init () {
        #region 资源初始化
        // A null title means the widgets have not been looked up yet, so the lookups and the click
        // bindings run only once even though Init is called again.
        if (title == null) {
            title = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/up/titleBg/Text");
            num = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI> (gameObject, "right/up/Text");
            rewardTxt = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/down/title/Text");
            des = UnityHelper.GetTheChildNodeComponetScripts<Text>(gameObject, "right/up/descriptionText");
            targettext = UnityHelper.GetTheChildNodeComponetScripts<Text>(gameObject, "right/up/goalText");
            progress = UnityHelper.GetTheChildNodeComponetScripts<Slider>(gameObject, "right/up/Slider");
            goBtnTxt = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/down/goBtn/Text");
            okBtnTxt = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/down/okBtn/Text");
            goBtn = UnityHelper.FindTheChild(gameObject, "right/down/goBtn");
            okBtn = UnityHelper.FindTheChild(gameObject, "right/down/okBtn");

            // Builds four reward slots of each kind; SetRight indexes these lists from 0 to 3.
            for (int i = 1; i < 5; i++) {
                GameObject res = UnityHelper.FindTheChild(gameObject, "right/down/award/award" + i);
                TextMeshProUGUI txt = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/down/award/award" + i + "/num");
                Image icon = UnityHelper.GetTheChildNodeComponetScripts<Image>(gameObject, "right/down/award/award" + i + "/icon");
                resTxtList.Add(txt);
                resIconList.Add(icon);
                resList.Add(res);

                Image color = UnityHelper.GetTheChildNodeComponetScripts<Image>(gameObject, "right/down/item/awardItem" + i);
                Image gift = UnityHelper.GetTheChildNodeComponetScripts<Image>(gameObject, "right/down/item/awardItem" + i + "/Icon");
                TextMeshProUGUI itemNum = UnityHelper.GetTheChildNodeComponetScripts<TextMeshProUGUI>(gameObject, "right/down/item/awardItem" + i + "/num");
                colorList.Add(color);
                giftList.Add(gift);
                numList.Add(itemNum);
            }

            ExtensionUtil.AddClickEvent(okBtn, CompleteAchieve);
            ExtensionUtil.AddClickEvent(goBtn, Jump);
        }
        #endregion

        rewardTxt.text = CodeHelper.GetWord(50052);
        goBtnTxt.text = CodeHelper.GetWord(50704);
        okBtnTxt.text = CodeHelper.GetWord(50053);

        // Cards from a previous Init are destroyed first so repeated calls do not add duplicates.
        for (int i = 0; i < cards.Count; i++) {
            Destroy (cards[i].gameObject);
        }

        cards.Clear();
        // The returned pairs are walked in list order, which sets both the card order and the card
        // that gets auto-selected.
        List<KeyValuePair<int, DailyQuestInfo>> MyDictionary = XSingleton<TaskManager>.Singleton.GetAchievementQuest();
        foreach (KeyValuePair<int, DailyQuestInfo> kvp in MyDictionary) {
            GameObject card = Instantiate(taskCard);
            card.transform.parent = taskCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            card.GetComponent<TextMeshProUGUI>("contentText").text = kvp.Value.title;

            GameObject unLock = card.FindTheChild("stationImage");
            Image icon = card.GetComponent<Image>("iconBg/Image");
            AtlasHelper.SetSkillTexture(icon, kvp.Value.icon);
            // The stationImage marker shows only on cards whose sort1 is 0, the same state in
            // which SetRight shows the claim button.
            if (kvp.Value.sort1 != 0) {
                unLock.SetActive(false);
            } else {
                unLock.SetActive(true);
            }

            // The card's name holds the quest id so taskHandler can parse it back on click.
            card.name = kvp.Value.id.ToString();
            card.SetActive(true);
            cards.Add(card);

            // Only the first card in the sorted order is auto-selected, and only when
            // nothing is selected yet, so a refresh keeps the current selection.
            if (indexID == -1) {
                indexID = kvp.Value.id;
                SetRight(indexID);
            }

            EventTriggerListener.Get(card.transform.gameObject).onClick = taskHandler;
        }

    }

    void taskHandler(GameObject go) {
        // Relies on the card name set in Init always being a valid integer id.
        indexID = int.Parse(go.name);
        SetRight(indexID);
    }

    void SetRight(int id) {
        // Title, description and goal text come from the achievement config row for id, resolved
        // through the quest-word table; the goal text is a format string filled with value1 and
        // value2.
        title.text = DataQuestword.getData(DataAchievequest.getData(id).getTitle()).getWord();
        des.text = DataQuestword.getData(DataAchievequest.getData(id).getDes()).getWord();
        targettext.text = string.Format(DataQuestword.getData(DataAchievequest.getData(id).getTargettext()).getWord(), DataAchievequest.getData(id).getValue1(), DataAchievequest.getData(id).getValue2());
        DailyQuestInfo info = XSingleton<TaskManager>.Singleton.GetOneAchievementQuest(id);
        taskId = info.id;
        rewardId = info.reward;
        // Every slot is hidden first, so any slot not filled below stays hidden for a quest with
        // fewer drops.
        for (int i = 0; i < 4; i++) {
            resList[i].SetActive(false);
            colorList[i].gameObject.SetActive(false);
        }
        // Resource drops fill the award slots and all other drop types fill the awardItem slots,
        // each with its own counter; a quest with more than four drops of one kind would index
        // past the four slots.
        int resNum = 0;
        int toolNum = 0;
        List<DataDrop> dropData = XSingleton<DataHelper>.Singleton.GetDrop(rewardId);
        for (int i = 0; i < dropData.Count; i++) {
            if (dropData[i].getType() == DropType.RESOURCE) {
                resList[resNum].SetActive(true);
                resTxtList[resNum].text = CodeHelper.SetTextNumberPub(dropData[i].getNum());
                AtlasHelper.SetTexture(resIconList[resNum], dropData[i].getType(), dropData[i].getItem());
                // The Button is added only once per slot, while its listener is replaced on every
                // call so the tooltip follows the drop of the quest being shown.
                if (resList[resNum].gameObject.GetComponent<Button>() == null) {
                    resList[resNum].gameObject.AddComponent<Button>();
                }
                {
                    // Copies of the loop index and slot index are captured so each lambda keeps
                    // this iteration's values, because i and resNum change after the listener is
                    // added.
                    int tmp1 = i;
                    int propNumTmp1 = resNum;
                    resList[resNum].gameObject.GetComponent<Button>().onClick.RemoveAllListeners();
                    resList[resNum].gameObject.GetComponent<Button>().onClick.AddListener(() => { XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.RESOURCE, dropData[tmp1].getItem(), resList[propNumTmp1].gameObject.transform); });
                }
                resNum++;
            } else {
                dataInfo item = XSingleton<DataHelper>.Singleton.GetData(dropData[i].getType(), dropData[i].getItem());
                colorList[toolNum].gameObject.SetActive(true);
                AtlasHelper.SetColorTexture(colorList[toolNum], item.color);
                AtlasHelper.SetTexture(giftList[toolNum], dropData[i].getType(), dropData[i].getItem());
                if (colorList[toolNum].gameObject.GetComponent<Button>() == null) {
                    colorList[toolNum].gameObject.AddComponent<Button>();
                }
                {
                    int tmp3 = i;
                    int propNumTmp3 = toolNum;
                    colorList[toolNum].gameObject.GetComponent<Button>().onClick.RemoveAllListeners();
                    colorList[toolNum].gameObject.GetComponent<Button>().onClick.AddListener(() => { XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(dropData[tmp3].getType(), dropData[tmp3].getItem(), colorList[propNumTmp3].gameObject.transform); });
                }
                numList[toolNum].text = CodeHelper.SetTextNumberPub(dropData[i].getNum());
                toolNum++;
            }
        }
        // sort1 0 shows the claim button and a full bar; for a counted quest the text shows the
        // target twice, for example target 10 gives "10/10".
        if (info.sort1 == 0) {
            okBtn.SetActive(true);
            goBtn.SetActive(false);
            if (info.eventtype == ONCE_EVENT_TYPE) {
                num.text = "1/1";
            } else {
                num.text = DataAchievequest.getData(id).getValue2() + "/" + DataAchievequest.getData(id).getValue2();
            }
            progress.value = 1;
        }
        else if (info.sort1 == 1) {
            okBtn.SetActive(false);
            if (DataAchievequest.getData(id).getForward() == -1) {
                goBtn.SetActive(false);
            } else {
                goBtn.SetActive(true);
            }
            if (info.eventtype == ONCE_EVENT_TYPE) {
                num.text = "0/1";
                progress.value = 0;
            } else {
                num.text = info.nowProgress + "/" + DataAchievequest.getData(id).getValue2();
                // Multiplying by 1.0f forces float division, for example progress 3 of target 10
                // gives 0.3 instead of integer 0.
                progress.value = info.nowProgress / (DataAchievequest.getData(id).getValue2() * 1.0f);
            }
        }
        else if (info.sort1 == 2) {
            goBtn.SetActive(false);
            okBtn.SetActive(false);
            if (info.eventtype == ONCE_EVENT_TYPE) {
                num.text = "1/1";
            } else {
                num.text = info.nowProgress + "/" + DataAchievequest.getData(id).getValue2();
            }
            progress.value = 1;
        }
	}

    void CompleteAchieve() {
        // Clearing the selection makes the next Init auto-select the first card again.
        indexID = -1;
        CCompleteAchieve ccmsg = new CCompleteAchieve();
        ccmsg.Questid = taskId;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(ccmsg, true, true, CType.CCompleteAchieve);
        // The reward id of the claimed quest is left on TaskManager after the request is sent.
        XSingleton<TaskManager>.Singleton.rewardID = rewardId;
    }

    void Jump() {
        // Uses taskId from the last SetRight, so it jumps to the quest currently shown.
        XSingleton<TaskForwardManager>.Singleton.Goto(DataAchievequest.getData(taskId).getForward());
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        // Closes the task window by its resource path after opening the map and city views.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("task/UI_TaskDailyAndAchievement");
    }

	#endregion
}

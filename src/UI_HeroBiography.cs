/*
 * Drives a hero biography dialog that shows the current hero's biography quest chain as a
 * scrolling list of story entries, together with the quest page name, its rewards, its progress
 * and the buttons that fit the quest state. Init caches the child widgets, sets their localized
 * labels, wires the buttons and subscribes to two events before drawing through UpdateData, and
 * OnDestroy undoes the wiring and subscriptions. UpdateData reads the biography state from the
 * TaskManager singleton and picks one of two layouts: one for a hero whose biography is not the
 * running one, another for the hero whose biography is running. The button handlers only send
 * accept, give-up or complete messages to the server, open confirmation tips or navigate. The view
 * is redrawn when an "UpdateBiographyData" event arrives.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using BRIRINIA;
using network.socket;
using TMPro;
using SyvaTro;
using SuperScrollView;

public class UI_HeroBiography : BaseDialog
{

    GameObject close;

    GameObject pickup;
    GameObject quit;
    GameObject complete;
    GameObject go;

    TextMeshProUGUI pickupTex;
    TextMeshProUGUI quitTex;
    TextMeshProUGUI completeTex;
    TextMeshProUGUI goTex;

    TextMeshProUGUI title;

    Text allcomplete;
    Text notopen;
    Text pagename;
    Text condition;
    Text tip;
    HeroData heroData;
    DataHerobasic heroBasic;
    /// <summary>
    /// Id of the first quest in the loaded biography group, set by UpdateData; a stored quest equal
    /// to it counts as not started.
    /// </summary>
    int heroBiographyFristID = 0;

    /// <summary>
    /// Reward slots: slot 0 shows the skill upgrade and slot i + 1 shows drop i, so the list needs
    /// one more entry than the quest has drops.
    /// </summary>
    [SerializeField]
    List<GameObject> rewards;
    /// <summary>
    /// Drops of the quest shown last, kept so PropTips can map a clicked slot back to its item.
    /// </summary>
    List<DataDrop> dataDrops;

    /// <summary>
    /// Skill id and level of the upgrade reward shown in slot 0, kept for SkillTips.
    /// </summary>
    int dropskillid = 0;
    int dropskilllv = 0;

    /// <summary>
    /// Virtual list of biography entries; its item count always follows
    /// TaskManager.BiographyDesNum.
    /// </summary>
    [SerializeField]
    LoopListView2 show;

    /// <summary>
    /// Runs the setup in order: list, widgets, labels, buttons, subscriptions, then UpdateData.
    /// UpdateData needs every cached widget, so it must stay last.
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The list starts with whatever entry count TaskManager holds now; UpdateData resets it to
        // the current hero's entries.
        show.InitListView(XSingleton<TaskManager>.Singleton.BiographyDesNum, loopOnGetItemByIndex);
        close = InterfaceHelper.FindChid(root, "close");

        Transform t = root.Find("bg/content");

        pickup = InterfaceHelper.FindChid(t, "pickup");
        quit = InterfaceHelper.FindChid(t, "quit");
        complete = InterfaceHelper.FindChid(t, "complete");
        go = InterfaceHelper.FindChid(t, "go");

        pickupTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(pickup.transform, "Text");
        quitTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(quit.transform, "Text");
        completeTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(complete.transform, "Text");
        goTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "Text");

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(t, "title");
        allcomplete = InterfaceHelper.GetComponent<Text>(t, "allcomplete");
        notopen = InterfaceHelper.GetComponent<Text>(t, "notopen");
        pagename = InterfaceHelper.GetComponent<Text>(t, "pagename");
        condition = InterfaceHelper.GetComponent<Text>(t, "condition");
        tip = InterfaceHelper.GetComponent<Text>(t, "tip"); 

        pickupTex.text = CodeHelper.GetWord(95069);
        quitTex.text = CodeHelper.GetWord(100234);
        completeTex.text = CodeHelper.GetWord(95017);
        goTex.text = CodeHelper.GetWord(107005);
        title.text = CodeHelper.GetWord(95068);
        tip.text = CodeHelper.GetWord(95072);
        allcomplete.text = CodeHelper.GetWord(95070);

        // Each handler added here is removed in OnDestroy, so a new button needs both calls.
        close.AddClickEvent(CloseWindow);
        pickup.AddClickEvent(PickUp);
        quit.AddClickEvent(Quit);
        complete.AddClickEvent(Complete);
        go.AddClickEvent(Go);

        XSingleton<EventManager>.Singleton.Subscrib("UpdateBiographyData", UpdateBiographyData);
        XSingleton<EventManager>.Singleton.Subscrib("BiographyStartDialog", BiographyStartDialog);

        // Requests the owned hero list before the first draw.
        XSingleton<HeroManager>.Singleton.GetHeroHaveList();

        UpdateData();
    }

    /// <summary>
    /// Mirrors Init so the singletons keep no delegates to a destroyed dialog.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        close.RemoveClickEvent(CloseWindow);
        pickup.RemoveClickEvent(PickUp);
        quit.RemoveClickEvent(Quit);
        complete.RemoveClickEvent(Complete);
        go.RemoveClickEvent(Go);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateBiographyData", UpdateBiographyData);
        XSingleton<EventManager>.Singleton.unSubscrib("BiographyStartDialog", BiographyStartDialog);
    }


    /// <summary>
    /// Item callback for the list. It returns null for an index outside 0..BiographyDesNum-1 or for
    /// a null entry, and otherwise binds a pooled "item" prefab to biographysDes[index].
    /// </summary>
    private LoopListViewItem2 loopOnGetItemByIndex(LoopListView2 listView, int index)
    {
        if (index < 0 || index >= XSingleton<TaskManager>.Singleton.BiographyDesNum)
        {
            return null;
        }
       
        var bdData = XSingleton<TaskManager>.Singleton.biographysDes[index];
        if (bdData == null)
        {
           
            return null;
        }
        LoopListViewItem2 item = listView.NewListViewItem("item");
        ListBiographyItem itemScript = item.GetComponent<ListBiographyItem>();

        // Pooled items are reused, so the flag makes ListBiographyItem.Init run once per item
        // object while SetItemData runs on every bind.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }

        itemScript.SetItemData(bdData, index);

        return item;
    }

    /// <summary>
    /// Destroys the dialog by its object name, then publishes "BiographyRed" so listeners can
    /// refresh after it closes.
    /// </summary>
    private void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        XSingleton<EventManager>.Singleton.Publish(new EventData("BiographyRed"));
    }

    /// <summary>
    /// Accepting a biography quest for the current hero. With no running biography the accept
    /// message goes out at once; otherwise a confirmation tip names both quests and only its
    /// confirm button sends the message, through FinishOk.
    /// </summary>
    private void PickUp()
    {  
       
        if (XSingleton<TaskManager>.Singleton.biographyHeroID <= 0)//没有正在进行的任务
        {         
            CAcceptQuest msg = new CAcceptQuest();
            msg.Heroid = XSingleton<HeroManager>.Singleton.m_curHeroID;
            NetWorkEventMgr.GetInstance().SendMessage(msg);
        }
        else//有正在进行的任务
        {
            // The text is built in the open callback, so it uses the hero and quest state at the
            // time the tip opens.
            XSingleton<WindowManager>.Singleton.OpenDialog("common/UI_Common2Tip", (BaseWindow window) =>
            {
                HeroData biographyHero = XSingleton<HeroManager>.Singleton.GetHeroDataByID(XSingleton<TaskManager>.Singleton.biographyHeroID);
                HeroData curHero = XSingleton<HeroManager>.Singleton.GetHeroDataByID(XSingleton<HeroManager>.Singleton.m_curHeroID);
                string curQuestName = string.Empty;
                int questid = 0;
                // TryGetValue leaves questid at 0 when the current hero has no entry, and 0 then
                // gets the same "not started" page word as UpdateData.
                XSingleton<TaskManager>.Singleton.biographyQuest.TryGetValue(XSingleton<HeroManager>.Singleton.m_curHeroID, out questid);
                if (questid == 0)
                {
                    curQuestName = CodeHelper.GetWord(95076);
                }
                else
                {
                    DataBiography curQuest = DataBiography.getData(questid);
                    curQuestName = DataQuestword.getData(curQuest.getName()).getWord();
                }
                DataBiography runningQuest = DataBiography.getData(XSingleton<TaskManager>.Singleton.biographyID);
                // Format arguments: 0 is the running hero's name, 1 the running quest's name, 2
                // the current hero's name and 3 the current hero's quest name.
                string content = string.Format(CodeHelper.GetWord(95073), biographyHero.name, DataQuestword.getData(runningQuest.getName()).getWord(), curHero.name, curQuestName);
                content = DataUtil.ConvertBreakLine(ref content);
                UI_Common2Tip tipWindow = (UI_Common2Tip)window;
                tipWindow.InitData(CodeHelper.GetWord(107015), content, null, FinishOk, null);
            }, false);
        }

    }

    /// <summary>
    /// Sends the same accept message as PickUp, after the player confirms in the tip.
    /// </summary>
    private void FinishOk()
    {
        CAcceptQuest msg = new CAcceptQuest();
        msg.Heroid = XSingleton<HeroManager>.Singleton.m_curHeroID;
        NetWorkEventMgr.GetInstance().SendMessage(msg);
    }

    /// <summary>
    /// Handles "BiographyStartDialog". ev.datas must hold three ints: a type, a quest id and the id
    /// of the quest whose opening dialog plays next.
    /// </summary>
    private void BiographyStartDialog(EventData ev)
    {
        int type = (int)ev.datas[0];
        int quest = (int)ev.datas[1];
        int tmpCurid = (int)ev.datas[2];
        // For this type the quest's rewards are shown first, and the next dialog plays only after
        // the reward tip calls back, and only when tmpCurid > 0.
        if (type == 120005)
        {
            DataBiography questData = DataBiography.getData(quest);
            List<RewardItemInfo> rewardInfos = new List<RewardItemInfo>();
            // Scans every drop row and keeps those whose drop group equals the quest's reward
            // group, keeping their item, count and type.
            foreach (DataDrop drop in DataDrop.getAllData())
            {
                if (drop.getDrop() == questData.getReward())
                {
                    RewardItemInfo info = new RewardItemInfo();
                    info.id = drop.getItem();
                    info.num = drop.getNum();
                    info.ItemType = drop.getType();
                    rewardInfos.Add(info);
                }
            }
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardInfos, () =>
            {
                if (tmpCurid > 0)
                {
                    XSingleton<TaskManager>.Singleton.BiographyDialog(DataBiography.getData(tmpCurid).getDialogstart());
                }
            });
        }
        else if (type == 120008)
        {           
            // For this type the dialog plays at once, with no reward tip and no check of tmpCurid.
            XSingleton<TaskManager>.Singleton.BiographyDialog(DataBiography.getData(tmpCurid).getDialogstart());         
        }
    }

    /// <summary>
    /// Opens a confirmation tip; only its confirm button leads to QuitOK.
    /// </summary>
    private void Quit()
    {
        CodeHelper.Common2Tip(CodeHelper.GetWord(107015), CodeHelper.GetWord(95074), null, QuitOK);
    }

    /// <summary>
    /// The give-up message carries no fields, so the server decides which quest is given up.
    /// </summary>
    private void QuitOK()
    {
        CGiveUpQuest msg = new CGiveUpQuest();

        NetWorkEventMgr.GetInstance().SendMessage(msg);
    }

    /// <summary>
    /// Sends the complete message only while a biography quest id above zero is set in TaskManager.
    /// </summary>
    private void Complete()
    {
        if (XSingleton<TaskManager>.Singleton.biographyID > 0 )
        {
            CCompleteBiography msg = new CCompleteBiography();
            NetWorkEventMgr.GetInstance().SendMessage(msg);
        }
    }

    /// <summary>
    /// Leads the player to the running quest's target. The quest row is read before the windows
    /// close, and both paths close this dialog and the hero info window before calling Goto.
    /// </summary>
    private void Go()
    {       
        DataBiography task = DataBiography.getData(XSingleton<TaskManager>.Singleton.biographyID);
        // A positive monster value is a map position id, so Goto gets its x and z as target
        // coordinates; otherwise Goto gets only the quest's forward value.
        if (XSingleton<TaskManager>.Singleton.biographyMonster > 0)
        {
            UnityEngine.Vector3 vec = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(XSingleton<TaskManager>.Singleton.biographyMonster);
            CloseWindow();
            XSingleton<WindowManager>.Singleton.DestroyWindowByName("hero/UI_HeroInfo");
            XSingleton<TaskForwardManager>.Singleton.Goto(task.getForward(), (int)vec.x, (int)vec.z);

        }
        else
        {
            CloseWindow();
            XSingleton<WindowManager>.Singleton.DestroyWindowByName("hero/UI_HeroInfo");
            XSingleton<TaskForwardManager>.Singleton.Goto(task.getForward());
        }
    }

    private void UpdateBiographyData(EventData ev)
    {
        UpdateData();
    }

    /// <summary>
    /// Rebuilds the whole view. It returns at once when no hero is selected (m_curHeroID == -1).
    /// Otherwise it empties the list and hides every state widget and reward slot, so each branch
    /// below only switches on what its state needs.
    /// </summary>
    private void UpdateData()
    {
        if (XSingleton<HeroManager>.Singleton.m_curHeroID == -1)
        {
            return;
        }
        show.SetListItemCount(0, false);
        allcomplete.gameObject.SetActive(false);
        pickup.SetActive(false);
        quit.SetActive(false);
        notopen.gameObject.SetActive(false);
        tip.gameObject.SetActive(false);
        condition.gameObject.SetActive(false);
        complete.SetActive(false);
        go.SetActive(false);

        for (int i = 0; i < rewards.Count; i++)
        {
            rewards[i].SetActive(false);
        }

        heroData = XSingleton<HeroManager>.Singleton.GetCurHeroData();
        heroBasic = DataHerobasic.getData(XSingleton<HeroManager>.Singleton.m_curHeroID);

        // Holds when no biography is running or when another hero's biography is running; the
        // else-if below covers the hero whose biography is running.
        if (XSingleton<TaskManager>.Singleton.biographyHeroID <= 0 || (XSingleton<TaskManager>.Singleton.biographyHeroID > 0 && XSingleton<HeroManager>.Singleton.m_curHeroID != XSingleton<TaskManager>.Singleton.biographyHeroID))
        {
            int questid = 0;
            // The stored quest id is 0 when the hero has no entry, -1 when the whole chain is
            // done, and otherwise the hero's next quest.
            XSingleton<TaskManager>.Singleton.biographyQuest.TryGetValue(XSingleton<HeroManager>.Singleton.m_curHeroID, out questid);

            XSingleton<TaskManager>.Singleton.GetBiographysByGroup(heroBasic.getBiography());

            // GetBiographysByGroup fills TaskManager.biographys, and the start id, the end id and
            // the quest rows below are all read from that list.
            heroBiographyFristID = XSingleton<TaskManager>.Singleton.GetBiographyStartID(XSingleton<TaskManager>.Singleton.biographys);
            // A stored id equal to the first quest is treated as not started. Example: a stored
            // 3001 with first quest 3001 becomes 0 and shows the pick-up layout for the first
            // quest.
            if (questid > 0 && questid == heroBiographyFristID)
            {
                questid = 0;
            }

            XSingleton<TaskManager>.Singleton.GetBiographyDesById(XSingleton<TaskManager>.Singleton.biographys, questid, heroBasic.getPreface());
            show.SetListItemCount(XSingleton<TaskManager>.Singleton.BiographyDesNum, false);
            show.RefreshAllShownItem();
            // Scrolls to the last entry so the newest part of the story is in view.
            show.MovePanelToItemIndex(XSingleton<TaskManager>.Singleton.BiographyDesNum - 1, 0);

            // In this branch a positive running hero id means another hero's biography is running,
            // so the tip shows; the level and all-complete cases hide it again.
            if (XSingleton<TaskManager>.Singleton.biographyHeroID > 0)
            {
                tip.gameObject.SetActive(true);
            }

            if (questid == 0)//没有发起过传记任务
            {
                
                pagename.text = CodeHelper.GetWord(95076);

                int tempID = XSingleton<TaskManager>.Singleton.GetBiographyStartID(XSingleton<TaskManager>.Singleton.biographys);
                DataBiography questData = XSingleton<TaskManager>.Singleton.GetBiographyByID(XSingleton<TaskManager>.Singleton.biographys, tempID);
                // Below the first quest's level the pick-up button stays hidden and the level
                // requirement shows instead.
                if (heroData.curLev < questData.getLevel())
                {
                    tip.gameObject.SetActive(false);
                    notopen.gameObject.SetActive(true);
                    notopen.text = string.Format(CodeHelper.GetWord(95071), questData.getLevel());
                }
                else
                {
                    pickup.SetActive(true);
                }

            }
            else if (questid == -1)//全部任务已经完成
            {
                allcomplete.gameObject.SetActive(true);
                tip.gameObject.SetActive(false);
                int tempID = XSingleton<TaskManager>.Singleton.GetBiographyEndID(XSingleton<TaskManager>.Singleton.biographys);
                DataBiography questData = XSingleton<TaskManager>.Singleton.GetBiographyByID(XSingleton<TaskManager>.Singleton.biographys, tempID);

                pagename.text = DataQuestword.getData(questData.getName()).getWord();
            }
            else
            {
                DataBiography questData = XSingleton<TaskManager>.Singleton.GetBiographyByID(XSingleton<TaskManager>.Singleton.biographys, questid);

                pagename.text = DataQuestword.getData(questData.getName()).getWord();

                if (heroData.curLev < questData.getLevel())
                {
                    tip.gameObject.SetActive(false);
                    notopen.gameObject.SetActive(true);
                    notopen.text = string.Format(CodeHelper.GetWord(95071), questData.getLevel());
                }
                else
                {
                    pickup.SetActive(true);

                    // -1 means the quest gives no skill upgrade, so slot 0 stays hidden.
                    if (questData.getUpgrade() != -1)
                    {
                        Image icon = InterfaceHelper.GetComponent<Image>(rewards[0].transform, "icon");
                        TextMeshProUGUI count = InterfaceHelper.GetComponent<TextMeshProUGUI>(rewards[0].transform, "Text");
                        dropskillid = questData.getUpgrade();
                        dropskilllv = questData.getSkilllv();
                        AtlasHelper.SetTexture(icon, DataHeroskill.getData(dropskillid).getIcon());
                        count.text = "Lv." + dropskilllv.ToString();
                        rewards[0].SetActive(true);
                    }

                    dataDrops = XSingleton<DataHelper>.Singleton.GetDrop(questData.getReward());
                    // Drop i goes to slot i + 1. Example: two drops fill slots 1 and 2, and slot 0
                    // is left for the skill.
                    for (int i = 0; i < dataDrops.Count; i++)
                    {
                        DataDrop drop = dataDrops[i];
                        // A slot that is already active is left unchanged.
                        if (rewards[i + 1].activeSelf)
                        {
                            continue;
                        }
                        Image frame = rewards[i + 1].GetComponent<Image>();
                        Image icon = InterfaceHelper.GetComponent<Image>(rewards[i + 1].transform, "icon");
                        TextMeshProUGUI count = InterfaceHelper.GetComponent<TextMeshProUGUI>(rewards[i + 1].transform, "Text");

                        DataProp data = DataProp.getData(drop.getItem());
                        AtlasHelper.SetTexture(icon, data.getIcon());
                        AtlasHelper.SetColorTexture(frame, data.getColor());

                        count.text = drop.getNum().ToString();
                        rewards[i + 1].SetActive(true);
                    }
                }
            }
        }
        else if (XSingleton<HeroManager>.Singleton.m_curHeroID == XSingleton<TaskManager>.Singleton.biographyHeroID)
        {
            int tempid = XSingleton<TaskManager>.Singleton.biographyID;
            XSingleton<TaskManager>.Singleton.GetBiographysByGroup(heroBasic.getBiography());
            // A running id of -1 falls back to the group's last quest, so a page and rewards still
            // have a quest to show.
            if (tempid == -1)
            {
                tempid = XSingleton<TaskManager>.Singleton.GetBiographyEndID(XSingleton<TaskManager>.Singleton.biographys);
            }

            XSingleton<TaskManager>.Singleton.GetBiographyDesById(XSingleton<TaskManager>.Singleton.biographys, tempid, heroBasic.getPreface());
            show.SetListItemCount(XSingleton<TaskManager>.Singleton.BiographyDesNum, false);
            show.RefreshAllShownItem();
            show.MovePanelToItemIndex(XSingleton<TaskManager>.Singleton.BiographyDesNum - 1, 0);
            var questData = XSingleton<TaskManager>.Singleton.GetBiographyByID(XSingleton<TaskManager>.Singleton.biographys, tempid);
            pagename.text = DataQuestword.getData(questData.getName()).getWord();
            quit.SetActive(true);

            if (questData.getUpgrade() != -1)
            {
                Image icon = InterfaceHelper.GetComponent<Image>(rewards[0].transform, "icon");
                TextMeshProUGUI count = InterfaceHelper.GetComponent<TextMeshProUGUI>(rewards[0].transform, "Text");
                dropskillid = questData.getUpgrade();
                dropskilllv = questData.getSkilllv();
                AtlasHelper.SetTexture(icon, DataHeroskill.getData(dropskillid).getIcon());
                count.text = "Lv." + dropskilllv.ToString();
                rewards[0].SetActive(true);
            }

            dataDrops = XSingleton<DataHelper>.Singleton.GetDrop(questData.getReward());
            for (int i = 0; i < dataDrops.Count; i++)
            {
                DataDrop drop = dataDrops[i];
                if (rewards[i + 1].activeSelf)
                {
                    continue;
                }
                Image frame = rewards[i + 1].GetComponent<Image>();
                Image icon = InterfaceHelper.GetComponent<Image>(rewards[i + 1].transform, "icon");
                TextMeshProUGUI count = InterfaceHelper.GetComponent<TextMeshProUGUI>(rewards[i + 1].transform, "Text");

                DataProp data = DataProp.getData(drop.getItem());
                AtlasHelper.SetTexture(icon, data.getIcon());
                AtlasHelper.SetColorTexture(frame, data.getColor());

                count.text = drop.getNum().ToString();
                rewards[i + 1].SetActive(true);
            }
            condition.gameObject.SetActive(true);
            // A count of -1 means the target is reached: the complete button shows and the
            // progress reads full.
            if (XSingleton<TaskManager>.Singleton.biographyCount == -1)
            {
                complete.SetActive(true);
                // Only {2} and {3} are in the appended text; {0} and {1} give value1 and value2 to
                // the target text itself. Example: value2 = 5 shows ": 5/5".
                condition.text = string.Format(DataQuestword.getData(questData.getTargettext()).getWord() + ": {2}/{3}", questData.getValue1(), questData.getValue2(), questData.getValue2(), questData.getValue2());
            }
            else
            {
                go.SetActive(true);
                // Example: count 3 with value2 = 5 shows ": 3/5" next to the go button.
                condition.text = string.Format(DataQuestword.getData(questData.getTargettext()).getWord() + ": {2}/{3}", questData.getValue1(), questData.getValue2(), XSingleton<TaskManager>.Singleton.biographyCount, questData.getValue2());
            }
        }
    }

    /// <summary>
    /// Prop tip for a reward slot. The slot's object name must parse as its one-based drop number:
    /// a slot named "2" shows dataDrops[1], which is the drop placed in rewards[2].
    /// </summary>
    public void PropTips(GameObject o)
    {
        int num = int.Parse(o.name);
        DataProp cell = DataProp.getData(dataDrops[num - 1].getItem());
        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, cell.getId(), o.transform);
    }

    /// <summary>
    /// Skill tip for slot 0. It uses the skill id and level stored by the last UpdateData and
    /// replaces the description with the one for that level.
    /// </summary>
    public void SkillTips(GameObject o)
    {
        dataInfo cell = XSingleton<DataHelper>.Singleton.GetSkillData(dropskillid);
        DataHeroskill heroskill = DataHeroskill.getData(dropskillid);
        cell.des = XSingleton<DataHelper>.Singleton.GetSkillDes(heroskill, dropskilllv);
        XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(cell, o.transform);
    }
}

/*
 * Shows a mail report for a group battle in a dialog. `Init` caches the child objects by hierarchy
 * path. `Enter` attaches the button handlers and subscribes to the "OpenMailMassTip" event. Each
 * event passes a `mailInfo` and a mail type to `initInfo`, which rebuilds the dialog: reward slots
 * and cloned item cards, a result banner and text, one cloned battle card per `MassInfo` entry,
 * the summary panel, and the scroll content height. A card's battle button stores that card's
 * index in `mailId`, and `battleHandler` then closes the dialog, sets up `UI_BattleModel` and
 * requests the report over the network. `Disable` and `OnDestroy` undo the subscriptions made in
 * `Enter`.
 */
using System.Collections.Generic;
using SyvaTro;
using network.socket;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using Google.Protobuf;
using BattleSystem;

public class UI_MailMassTip : BaseDialog
{
    /// <summary>
    /// Template cloned once per `MassInfo` entry. Each clone is placed under the template's own
    /// parent.
    /// </summary>
    [SerializeField]
    GameObject battleCard;
    /// <summary>
    /// Template cloned once per non-resource gift. Each clone is placed under the template's own
    /// parent.
    /// </summary>
    [SerializeField]
    GameObject itemCard;

    Text time;
    Text point;
    TextMeshProUGUI noRes;
    TextMeshProUGUI resTitle;
    GameObject closeBtn;
    GameObject collectBtn;
    GameObject shareBtn;
    GameObject ContentParent;
    GameObject UpContentParent;
    GameObject res;
    Image win;
    /// <summary>
    /// Parallel lists filled by `Init` with seven entries each. Index i refers to child
    /// "Image{i+1}" under `res`.
    /// </summary>
    List<Image> resIconList = new List<Image>();
    List<GameObject> resCardList = new List<GameObject>();
    List<TextMeshProUGUI> resNumList = new List<TextMeshProUGUI>();
    /// <summary>
    /// Every object that `initInfo` instantiates is added here, so the next `initInfo` call can
    /// destroy it before building again.
    /// </summary>
    List<GameObject> cloneList = new List<GameObject>();

    mailInfo mailData;
    /// <summary>
    /// Index into `mailData.MassInfo`, set by a battle button from its card's name. It stays -1
    /// until a card is clicked.
    /// </summary>
    int mailId = -1;
    /// <summary>
    /// Taken from the second event datum. A value of 2 hides the collect button whatever the
    /// `collect` state is.
    /// </summary>
    int mailType = 1;
    /// <summary>
    /// Becomes true when at least one non-resource gift is cloned. It selects the taller heights
    /// (566 rather than 420) at the end of `initInfo`.
    /// </summary>
    bool haveItem;

    /// <summary>
    /// Looks up every widget by path, relative to `root` or to the scroll `Content`. It must run
    /// before `Enter` and `initInfo`, because both use these cached references.
    /// </summary>
    public override void Init()
    {

        base.Init();
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        ContentParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content");
        UpContentParent = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content/ItemParent/up");
        collectBtn = ContentParent.transform.Find("ItemParent/up/collectBtn").gameObject;
        shareBtn = ContentParent.transform.Find("ItemParent/up/Button").gameObject;
        time = InterfaceHelper.GetComponent<Text>(ContentParent.transform, "ItemParent/up/time");
        point = InterfaceHelper.GetComponent<Text>(ContentParent.transform, "ItemParent/up/point");
        noRes = InterfaceHelper.GetComponent<TextMeshProUGUI>(ContentParent.transform, "ItemParent/up/noRes");
        resTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(ContentParent.transform, "ItemParent/up/Text");
        res = InterfaceHelper.FindChid(ContentParent.transform, "ItemParent/up/res/res");
        win = InterfaceHelper.GetComponent<Image>(ContentParent.transform, "ItemParent/up/Image/Image");
        // `i` runs from 1 to 7, so there are seven slots, "Image1" to "Image7". `initInfo` fills
        // them with resource gifts in order, so the slot count bounds how many resource gifts can
        // be shown.
        for (int i = 1; i < 8; i++)
        {
            Image icon = InterfaceHelper.GetComponent<Image>(res.transform, "Image" + i + "/icon");
            resIconList.Add(icon);
            GameObject card = InterfaceHelper.FindChid(res.transform, "Image" + i);
            resCardList.Add(card);
            TextMeshProUGUI num = InterfaceHelper.GetComponent<TextMeshProUGUI>(res.transform, "Image" + i + "/num");
            resNumList.Add(num);
        }
        // Default text only. `initInfo` sets it again from `hit` whenever the mail has no gifts.
        noRes.text = CodeHelper.GetWord(50091);
    }

    public override void Enter()
    {
        base.Enter();

        // The data subscription starts here, so an "OpenMailMassTip" event raised before `Enter`
        // never reaches `initInfo`.
        closeBtn.AddClickEvent(closeHandler);
        shareBtn.AddClickEvent(shareHandler);
        collectBtn.AddClickEvent(collectHandler);
        XSingleton<EventManager>.Singleton.Subscrib("OpenMailMassTip", dataHandler);
    }

    public override void Tick(float deltaTime)
    {
        
    }

    public override void Disable()
    {
        base.Disable();
        // Detaching the event and the clicks stops a disabled dialog from rebuilding, or reacting
        // to the buttons.
        XSingleton<EventManager>.Singleton.unSubscrib("OpenMailMassTip", dataHandler);
        closeBtn.removeClickEvent(closeHandler);
        shareBtn.RemoveClickEvent(shareHandler);
        collectBtn.RemoveClickEvent(collectHandler);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Repeats the detach steps of `Disable`. They run again when the dialog is destroyed.
        XSingleton<EventManager>.Singleton.unSubscrib("OpenMailMassTip", dataHandler);
        closeBtn.removeClickEvent(closeHandler);
        shareBtn.RemoveClickEvent(shareHandler);
        collectBtn.RemoveClickEvent(collectHandler);
    }

    /// <summary>
    /// Expects `datas[0]` to be a `mailInfo` and `datas[1]` to be a boxed `int`; any other type
    /// makes the cast throw. Every event rebuilds the whole dialog.
    /// </summary>
    void dataHandler(EventData ev)
    {
        mailData = (mailInfo)ev.datas[0];
        mailType = (int)ev.datas[1];
        initInfo();
    }

    void initInfo()
    {
        // Destroying the previous call's clones first keeps repeated events from stacking
        // duplicate item and battle cards.
        foreach (GameObject clone in cloneList)
        {
            GameObject.Destroy(clone);
        }
        cloneList.Clear();
        // Both buttons are shown again first, and the checks below hide them. With collect 1 only
        // share stays; with collect 2 neither stays; with `mailType` 2 collect is hidden as well.
        collectBtn.gameObject.SetActive(true);
        shareBtn.gameObject.SetActive(true);
        if (mailData.collect == 1)
        {
            collectBtn.SetActive(false);
        }
        if (mailData.collect == 2)
        {
            collectBtn.SetActive(false);
            shareBtn.SetActive(false);
        }
        if (mailType == 2)
        {
            collectBtn.SetActive(false);
        }
        // `hit` 0 and non-zero choose different word ids for the title, the empty text, the number
        // sign and the result line.
        if (mailData.hit == 0)
        {
            resTitle.text = CodeHelper.GetWord(104242);
        }
        else
        {
            resTitle.text = CodeHelper.GetWord(50090);
        }

        // With no gifts the slot row is hidden and only the empty text shows. `haveItem` is not
        // touched in this branch.
        if (mailData.gifts.Count <= 0)
        {
            if (mailData.hit == 0)
            {
                noRes.text = CodeHelper.GetWord(104251);
            }
            else
            {
                noRes.text = CodeHelper.GetWord(50091);
            }
            noRes.gameObject.SetActive(true);
            res.SetActive(false);
        }
        else
        {
            haveItem = false;
            // All seven slots are hidden first, so slots used by an earlier mail don't stay
            // visible.
            for (int i = 0; i < 7; i++)
            {
                resCardList[i].SetActive(false);
            }
            noRes.gameObject.SetActive(false);
            res.SetActive(true);
            int index = 0;
            // Only resource gifts advance `index`. For example, gifts [resource, item, resource]
            // fill slots 0 and 1 and make one item clone.
            foreach (var item in mailData.gifts)
            {
                if (item.Value.type == DropType.RESOURCE)
                {
                    resCardList[index].SetActive(true);
                    AtlasHelper.SetTexture(resIconList[index], item.Value.type, item.Value.id);
                    if (mailData.hit == 0)
                    {
                        resNumList[index].text = "" + CodeHelper.SetTextNumberPub(item.Value.value);
                    }
                    else
                    {
                        // When `hit` is non-zero the amount is shown with a leading "-", for
                        // example "-1200" before number formatting.
                        resNumList[index].text = "-" + CodeHelper.SetTextNumberPub(item.Value.value);
                    }
                    index++;
                }
                else
                {
                    haveItem = true;
                    // Each non-resource gift gets a fresh clone under the template's parent.
                    // Clones from an earlier call are removed at the start of initInfo.
                    GameObject tempclone = GameObject.Instantiate(itemCard);
                    cloneList.Add(tempclone);
                    // Setting `parent` this way keeps the world position. The next two lines
                    // therefore reset the local position to zero and the scale to one.
                    tempclone.transform.parent = itemCard.transform.parent;
                    tempclone.transform.localPosition = Vector3.zero;
                    tempclone.transform.localScale = Vector3.one;
                    tempclone.SetActive(true);
                    DataHelper dataHelper = XSingleton<DataHelper>.Singleton;
                    // The icon and the frame color come from data looked up by the gift's type and
                    // id.
                    dataInfo info = dataHelper.GetData(item.Value.type, item.Value.id);
                    AtlasHelper.SetTexture(tempclone.transform.FindComponent<Image>("icon"), info.icon);
                    AtlasHelper.SetColorTexture(tempclone.transform.FindComponent<Image>(""), info.color);
                    tempclone.transform.Find("num").GetComponent<TextMeshProUGUI>().text = "" + CodeHelper.SetTextNumberPub(item.Value.value);
                }
            }
        }

        time.text = mailData.timeTxt;

        // Only `win` values 4 and 5 set the banner and the point text. Any other value leaves what
        // the previous call or the prefab set. When `hit` is 0 the text also gets the coordinates
        // as "(x,y)".
        if (mailData.win == 4)
        {
            AtlasHelper.SetTextureByPath(win, "MailAtlas", "word_img_02");
            if (mailData.hit == 0) 
            {
                point.text = string.Format(CodeHelper.GetWord(104252), mailData.beatname, "(" + mailData.x + "," + mailData.y + ")");
            }
            else
            {
                point.text = string.Format(CodeHelper.GetWord(104254), mailData.beatname);
            }
            
        }
        else if (mailData.win == 5)
        {
            AtlasHelper.SetTextureByPath(win, "MailAtlas", "word_img_03");
            if (mailData.hit == 0)
            {
                point.text = string.Format(CodeHelper.GetWord(104253), mailData.beatname, "(" + mailData.x + "," + mailData.y + ")");
            }
            else
            {
                point.text = string.Format(CodeHelper.GetWord(104255), mailData.beatname);
            }

        }

        // One card is built per `MassInfo` entry, and its position in that list becomes its
        // identity.
        for (int i = 0; i < mailData.MassInfo.Count; i++)
        {
            // Fight cards are cloned the same way and are also cleared at the start of
            // initInfo.
            GameObject tempclone = GameObject.Instantiate(battleCard);
            cloneList.Add(tempclone);
            tempclone.transform.parent = battleCard.transform.parent;
            tempclone.transform.localPosition = Vector3.zero;
            tempclone.transform.localScale = Vector3.one;
            // The card's name holds its index. The battle button parses it back into `mailId`, so
            // renaming clones would break that lookup.
            tempclone.transform.name = i.ToString();
            Image battleNight = InterfaceHelper.GetComponent<Image>(tempclone.transform, "day");
            SetNight(battleNight, (int)mailData.MassInfo[i].Time);
            Image terrain = InterfaceHelper.GetComponent<Image>(tempclone.transform, "terrain");
            SetTerrain(terrain, (int)mailData.MassInfo[i].Terrain);
            Image leftWin = InterfaceHelper.GetComponent<Image>(tempclone.transform, "left/win");
            Image rightWin = InterfaceHelper.GetComponent<Image>(tempclone.transform, "right/win");
            // The two sides get opposite icons: 4 on the left gives 5 on the right, and the
            // reverse. Any other value leaves both images as cloned.
            if (mailData.MassInfo[i].Win == 4)
            {
                SetWin(leftWin, 4);
                SetWin(rightWin, 5);
            }
            else if (mailData.MassInfo[i].Win == 5)
            {
                SetWin(leftWin, 5);
                SetWin(rightWin, 4);
            }

            // A non-empty union is appended in parentheses, for example "Name(Union)".
            if (mailData.MassInfo[i].LeftTeam.Union != string.Empty)
            {
                InterfaceHelper.GetComponent<Text>(tempclone.transform, "left/name").text = mailData.MassInfo[i].LeftTeam.Name + "(" + mailData.MassInfo[i].LeftTeam.Union + ")";
            }
            else
            {
                InterfaceHelper.GetComponent<Text>(tempclone.transform, "left/name").text = mailData.MassInfo[i].LeftTeam.Name;
            }
            if (mailData.MassInfo[i].RightTeam.Union != string.Empty)
            {
                InterfaceHelper.GetComponent<Text>(tempclone.transform, "right/name").text = mailData.MassInfo[i].RightTeam.Name + "(" + mailData.MassInfo[i].RightTeam.Union + ")";
            }
            else
            {
                InterfaceHelper.GetComponent<Text>(tempclone.transform, "right/name").text = mailData.MassInfo[i].RightTeam.Name;
            }
            InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "left/fight").text = CodeHelper.GetWord(101504) + mailData.MassInfo[i].LeftTeam.Fighting;
            InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "right/fight").text = CodeHelper.GetWord(101504) + mailData.MassInfo[i].RightTeam.Fighting;
            AtlasHelper.SetPortraitTexture(InterfaceHelper.GetComponent<Image>(tempclone.transform, "left/icon"), (int)mailData.MassInfo[i].LeftTeam.Icon);
            // For `type` 6 the right team's `Name` holds a numeric monster id. `int.Parse` reads
            // it for the icon, and a non-numeric name would throw `FormatException`.
            if (mailData.type != 6)
            {
                AtlasHelper.SetPortraitTexture(InterfaceHelper.GetComponent<Image>(tempclone.transform, "right/icon"), (int)mailData.MassInfo[i].RightTeam.Icon);
            }
            else
            {
                AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(tempclone.transform, "right/icon"), DataMonster.getData(int.Parse(mailData.MassInfo[i].RightTeam.Name)).getIcon());
            }
            // The bar shows remaining soldiers over maximum, for example 300/1200 gives 0.25. A
            // maximum of 0 gives 0 instead of dividing by zero.
            float left = 0;
            if (mailData.MassInfo[i].LeftTeam.SoldierMax == 0)
            {
                left = 0;
            }
            else
            {
                left = ((int)mailData.MassInfo[i].LeftTeam.Soldier * 1f) / (float)(mailData.MassInfo[i].LeftTeam.SoldierMax);
            }
            InterfaceHelper.GetComponent<Slider>(tempclone.transform, "left/Slider").value = left;
            float right = 0;
            if (mailData.MassInfo[i].RightTeam.SoldierMax == 0)
            {
                right = 0;
            }
            else
            {
                right = ((int)mailData.MassInfo[i].RightTeam.Soldier * 1f) / (float)(mailData.MassInfo[i].RightTeam.SoldierMax);
            }
            InterfaceHelper.GetComponent<Slider>(tempclone.transform, "right/Slider").value = right;
            // The same counts are shown as text, for example "300/1200".
            InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "left/num").text = (int)mailData.MassInfo[i].LeftTeam.Soldier + "/" + (int)mailData.MassInfo[i].LeftTeam.SoldierMax;
            InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "right/num").text = (int)mailData.MassInfo[i].RightTeam.Soldier + "/" + (int)mailData.MassInfo[i].RightTeam.SoldierMax;

            Button battle = InterfaceHelper.GetComponent<Button>(tempclone.transform, "battle");
            // Collect states 1 and 2 hide the per-card battle button. Otherwise a listener is
            // added each time the card is built.
            if (mailData.collect == 1 || mailData.collect == 2)
            {
                battle.gameObject.SetActive(false);
            }
            else
            {
                battle.gameObject.SetActive(true);
                // The lambda captures this clone and reads its name when clicked, so each button
                // opens its own card's report.
                battle.onClick.AddListener(() => {
                    mailId = int.Parse(tempclone.transform.name);
                    battleHandler();
                });
            }

            // For `type` 6 this overwrites the right name set above with the monster's localized
            // name, and uses a different word id for the max label.
            if (mailData.type == 6)
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "right/maxSlider").text = CodeHelper.GetWord(50129);
                InterfaceHelper.GetComponent<Text>(tempclone.transform, "right/name").text = CodeHelper.GetWord(DataMonster.getData(int.Parse(mailData.MassInfo[i].RightTeam.Name)).getName());
            }
            else
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "right/maxSlider").text = CodeHelper.GetWord(50074);
            }
            tempclone.SetActive(true);
        }
        // The lower summary panel is reused, not cloned, so `initInfo` sets every field it uses
        // again on each call. Both cure texts are hidden here, and right cure reappears only when
        // `Cure` is above 0.
        GameObject battleInfoCard = InterfaceHelper.FindChid(root, "bg/itemScroll/Viewport/Content/ItemParent/down");
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/fight").text = CodeHelper.GetWord(50075) + mailData.leftAfter.Fight;
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/dead").text = CodeHelper.GetWord(50076) + mailData.leftAfter.Dead;
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/hurt").text = CodeHelper.GetWord(50077) + mailData.leftAfter.Hurt;
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/wallDef").gameObject.SetActive(false);
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/cure").gameObject.SetActive(false);
        InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/cure").gameObject.SetActive(false);
        // `type` 6 hides the fight texts and the right-side dead, hurt and wall texts. Any other
        // type shows them and fills in the right-side numbers and `wall`.
        if (mailData.type != 6)
        {
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/fight").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/fight").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/dead").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/hurt").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/wallDef").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/fight").text = CodeHelper.GetWord(50075) + mailData.rightAfter.Fight;
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/dead").text = CodeHelper.GetWord(50076) + mailData.rightAfter.Dead;
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/hurt").text = CodeHelper.GetWord(50077) + mailData.rightAfter.Hurt;
            if (mailData.rightAfter.Cure > 0)
            {
                InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/cure").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/cure").text = CodeHelper.GetWord(50126) + mailData.rightAfter.Cure;
            }
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/wallDef").text = CodeHelper.GetWord(104248) + mailData.wall;
        }
        else
        {
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "left/fight").gameObject.SetActive(false);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/fight").gameObject.SetActive(false);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/dead").gameObject.SetActive(false);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/hurt").gameObject.SetActive(false);
            InterfaceHelper.GetComponent<Text>(battleInfoCard.transform, "right/wallDef").gameObject.SetActive(false);
        }
        // The upper block is 566 tall with item cards and 420 without. The content height is that
        // plus 250 per battle card plus 334; for example, items and 3 cards give 566+750+334=1650.
        RectTransform upRectTransform = UpContentParent.transform.GetComponent<RectTransform>();
        if (haveItem)
        {
            UpContentParent.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(upRectTransform.rect.size.x, 566f);
        }
        else
        {
            UpContentParent.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(upRectTransform.rect.size.x, 420f);
        }
        RectTransform rectTransform = ContentParent.transform.GetComponent<RectTransform>();
        if (haveItem)
        {
            ContentParent.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(rectTransform.rect.size.x, (float)(566 + 250 * mailData.MassInfo.Count + 334));
        }
        else
        {
            ContentParent.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(rectTransform.rect.size.x, (float)(420 + 250 * mailData.MassInfo.Count + 334));
        }
    }

    /// <summary>
    /// Closes the dialog first, then fills `UI_BattleModel` with names, icons and a result value
    /// for the card selected by `mailId`. For `type` 2 it registers sharing info, and then it
    /// requests that card's report. `mailId` must already be set by a card's button.
    /// </summary>
    void battleHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        // When `hit` is non-zero the result value is swapped, 4 becomes 5 and 5 becomes 4, and
        // false is passed. Any other `Win` value sends 0.
        if (mailData.hit != 0)
        {
            int leftWin = 0;
            if (mailData.MassInfo[mailId].Win == 4)
            {
                leftWin = 5;
            }
            else if (mailData.MassInfo[mailId].Win == 5)
            {
                leftWin = 4;
            }
            UI_BattleModel instance = XSingleton<UI_BattleModel>.Singleton;
            string leftName = mailData.MassInfo[mailId].LeftTeam.Name;
            string leftIcon = DataPortrait.getData((int)mailData.MassInfo[mailId].LeftTeam.Icon).getIcon();
            string rightName = mailData.MassInfo[mailId].RightTeam.Name;
            string rightIcon = DataPortrait.getData((int)mailData.MassInfo[mailId].RightTeam.Icon).getIcon();
            instance.InitBattleReport(leftName, leftIcon, rightName, rightIcon, leftWin, false);
        }
        else
        {
            // When `hit` is 0, `Win` is passed unchanged with true. For `type` 6 the right name
            // and icon come from the monster id stored in `RightTeam.Name`.
            if (mailData.type != 6)
            {
                UI_BattleModel instance = XSingleton<UI_BattleModel>.Singleton;
                string leftName = mailData.MassInfo[mailId].LeftTeam.Name;
                string leftIcon = DataPortrait.getData((int)mailData.MassInfo[mailId].LeftTeam.Icon).getIcon();
                string rightName = mailData.MassInfo[mailId].RightTeam.Name;
                string rightIcon = DataPortrait.getData((int)mailData.MassInfo[mailId].RightTeam.Icon).getIcon();
                int win = (int)mailData.MassInfo[mailId].Win;
                instance.InitBattleReport(leftName, leftIcon, rightName, rightIcon, win, true);
            }
            else
            {
                UI_BattleModel instance = XSingleton<UI_BattleModel>.Singleton;
                string leftName = mailData.MassInfo[mailId].LeftTeam.Name;
                string leftIcon = DataPortrait.getData((int)mailData.MassInfo[mailId].LeftTeam.Icon).getIcon();
                string rightName = CodeHelper.GetWord(DataMonster.getData(int.Parse(mailData.MassInfo[mailId].RightTeam.Name)).getName());
                string rightIcon = DataMonster.getData(int.Parse(mailData.MassInfo[mailId].RightTeam.Name)).getIcon();
                int win = (int)mailData.MassInfo[mailId].Win;
                instance.InitBattleReport(leftName, leftIcon, rightName, rightIcon, win, true);
            }

        }

        // For `type` 2 the mail id and `reportId` go to `BattleManager` before the report request
        // is sent.
        if (mailData.type == 2)
        {
            XSingleton<BattleSystem.BattleManager>.Singleton.InitBattleSharingInfo(mailData.mailid, mailData.reportId);
        }

        // The request carries only the selected card's `Reportid`. `CType.SGetBattleReport` is
        // passed to `SendMessage` with it.
        CGetBattleReport cGetBattleReport = new CGetBattleReport();
        cGetBattleReport.Reportid = mailData.MassInfo[mailId].Reportid;
        NetWorkEventMgr.GetInstance().SendMessage(cGetBattleReport, true, false, CType.SGetBattleReport);
    }

    /// <summary>
    /// Converts the battle time to hours and looks up that hour's night value. Only values exactly
    /// equal to 0.1f or 0.6f change the image; any other value leaves the cloned sprite.
    /// </summary>
    void SetNight(Image image, int time)
    {
        BRIRINIA.DataMapnight data = BRIRINIA.DataMapnight.getData(CodeHelper.ConvertToHours(time));
        if (data.getNight() == 0.1f)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "city_time_10");
        }
        else if (data.getNight() == 0.6f)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "city_time_09");
        }
    }

    /// <summary>
    /// Result value 4 and 5 each map to their own icon. Other values leave the image unchanged.
    /// </summary>
    void SetWin(Image image, int win)
    {
        if (win == 4)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "mail_icon_01");
        }
        else if (win == 5)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "mail_icon_02");
        }
    }

    /// <summary>
    /// Terrain codes 0 and 2 both use the desert icon. Codes outside 0 to 5 leave the cloned sprite
    /// in place.
    /// </summary>
    void SetTerrain(Image image, int terrain)
    {
        if (terrain == 0)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_desert");
        }
        else if (terrain == 1)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_grass");
        }
        else if (terrain == 2)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_desert");
        }
        else if (terrain == 3)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_snow");
        }
        else if (terrain == 4)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_swamp");
        }
        else if (terrain == 5)
        {
            AtlasHelper.SetTextureByPath(image, "MailAtlas", "b_icon_ruin");
        }
    }

    /// <summary>
    /// Closes the dialog through `WindowManager` under this dialog's name.
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// Shares the current mail by id through `ChatManager`.
    /// </summary>
    void shareHandler()
    {
        XSingleton<ChatManager>.Singleton.SharingBattleWord(mailData.mailid);
    }

    /// <summary>
    /// Counts the mails in `getAll(2)` whose `collect` is 1. At 10 or more it shows a tip and sends
    /// nothing; otherwise it sends `CCollect` for the current mail id.
    /// </summary>
    void collectHandler()
    {
        int num = 0;
        foreach (var email in XSingleton<UI_MailModel>.Singleton.getAll(2))
        {
            if (email.Value.collect == 1)
            {
                num++;
            }
        }
        if (num >= 10)
        {
            CodeHelper.SimpleTips(106022);
            return;
        }
        CCollect cCollect = new CCollect();
        cCollect.Mailid = mailData.mailid;
        NetWorkEventMgr.GetInstance().SendMessage(cCollect, true, false, CType.SReadCollectMail);
    }
}

/*
 * Shows the equipment available for the current hero's selected slot as a scrolling list of cards,
 * with a detail panel for the selected piece, and sends strengthen, equip, change and remove
 * requests through UI_HeroModel. Enter subscribes to the "UI_HeroEquipment" event, wires the click
 * handlers and builds the list from HeroManager.cur_equip_data. The list's row callback fills each
 * card through _AddItemPfb, which fills the detail panel when it reaches the card at m_curIndex.
 * When the event fires, EquipmentOK reads m_clickType, set by the last button pressed: after a
 * strengthen it refreshes the list in place, otherwise it closes this dialog and opens
 * "hero/UI_HeroEquip".
 */
using System ;
using System.Collections.Generic ;
using UnityEngine ;
using UnityEngine.UI ;
using TMPro ;
using SyvaTro ;
using DG.Tweening ;
using SuperScrollView;
using UnityEngine.EventSystems;
public class UI_HeroEquipment : BaseDialog
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy; the resource-load callback in PlayEff checks it so
    /// nothing is built once the dialog is gone.
    /// </summary>
    private static UI_HeroEquipment _instance = null ;

    GameObject blackBtn;

    public LoopListView2 mLoopListView;

	TextMeshProUGUI title;

    /// <summary>
    /// Cards per list row; with 1, a row index in OnGetItemByIndex equals an equipment index.
    /// </summary>
    const int mItemCountPerRow = 1;
	/// <summary>
	/// Row count used by the list: the equipment count, padded up to 7 by RefreshHeroList; rows
	/// past the real data are drawn as empty slots.
	/// </summary>
	int mItemTotalCount = 100;

    /// <summary>
    /// Makes InitListView run only on the first refresh; later refreshes resize the list that
    /// already exists.
    /// </summary>
    bool isFirstOpen = true;

    /// <summary>
    /// Every card passed to _AddItemPfb is appended, so pooled cards are added again each time they
    /// are refilled.
    /// </summary>
    List<GameObject> useObjlist = new List<GameObject>();

    /// <summary>
    /// Last selection that triggered a list refresh; -1 means none, so the first click on any card
    /// refreshes.
    /// </summary>
    int m_oldIndex = -1;
    /// <summary>
    /// Index of the selected card; it starts at 0 and is reset to 0 on close, so the first card's
    /// details show when the list opens.
    /// </summary>
    int m_curIndex;

    public TextMeshProUGUI m_name;

    //装备开启等级
    public TextMeshProUGUI m_equiplevdes;
    public TextMeshProUGUI m_equiplevlev;
    //角色限制等级
    public TextMeshProUGUI m_needherolevdes;
    public TextMeshProUGUI m_needherolevlev;
    //角色限制类型
    public TextMeshProUGUI m_limitedoccupation;
    public TextMeshProUGUI m_limitedtxt;

    public Text m_des;

    //one cost
    public TextMeshProUGUI m_goldtxt;
    //ten cost
    public TextMeshProUGUI m_goldtxt1;
    //属性提升
    public TextMeshProUGUI m_uptxt;

    public Image m_limitedimg;

    public Image m_att1;
    public Image m_att2;
    public Image m_att3;
    public Image m_att4;
    public Image m_att5;

    public Image m_typeimg;

    public Button m_strengthenbtn;
    public Button m_strengthenbtnten;
    public Button m_downbtn;

    public EquipData m_curEquipData;
    //强化特效
    public GameObject ui_inte09;

    /// <summary>
    /// Previous value of attribute slot 0 for the selected equipment; -1 means no baseline yet, so
    /// the first display records the value without playing the gain effect.
    /// </summary>
    float m_oneOldValue = -1f;

    /// <summary>
    /// Runs before Enter; finds the close button and title by child path and fills the fixed labels
    /// from word ids.
    /// </summary>
    public override void Init()
    {
        base.Init();
        _instance = this;

        blackBtn = InterfaceHelper.FindChid(transform, "root/bg/close");

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/title");
        title.text = CodeHelper.GetWord(95028);

        m_limitedtxt.text = CodeHelper.GetWord(106013);
        m_equiplevdes.text = CodeHelper.GetWord(95029);
        m_needherolevdes.text = CodeHelper.GetWord(95030);
        m_limitedoccupation.text = CodeHelper.GetWord(95031);

        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_strengthenbtn.transform, "Text").text = CodeHelper.GetWord(95032);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_strengthenbtnten.transform, "Text").text = CodeHelper.GetWord(95033);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_downbtn.transform, "Text").text = CodeHelper.GetWord(95034);
    }

    public static UI_HeroEquipment Instance()
    {
        return _instance;
    }
    public override void Enter()
    {
        base.Enter();

        // Only closeHandler removes this subscription, so any other way out of the dialog leaves
        // EquipmentOK subscribed.
        XSingleton<EventManager>.Singleton.Subscrib("UI_HeroEquipment", EquipmentOK);

        RefreshHeroList();

        blackBtn.AddClickEvent(closeHandler);

        // AttHandler parses each image object's name as its att_data index, so these objects must
        // be named 0 to 4.
        m_att1.gameObject.AddClickEvent(AttHandler);
        m_att2.gameObject.AddClickEvent(AttHandler);
        m_att3.gameObject.AddClickEvent(AttHandler);
        m_att4.gameObject.AddClickEvent(AttHandler);
        m_att5.gameObject.AddClickEvent(AttHandler);

        m_strengthenbtn.gameObject.AddClickEvent(strengthenHandler);
        m_strengthenbtnten.gameObject.AddClickEvent(strengthenTenHandler);
    }

    /// <summary>
    /// Opens the attribute bubble for the clicked slot, using the slot's att_type from the
    /// currently shown equipment.
    /// </summary>
    void AttHandler(BaseEventData evt)
    {
        // int.Parse throws if the clicked object's name is not a number.
        int att_index = int.Parse(evt.selectedObject.name);
        XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(m_curEquipData.att_data[att_index].att_type, 1, evt.selectedObject.transform);
    }

    int m_clickType = 0;
    /// <summary>
    /// 强化
    /// </summary>
    /// <param name="evt"></param>
    void strengthenHandler(BaseEventData evt)
    {
        if (!XSingleton<HeroManager>.Singleton.GetCurHeroData().IsCanOneUpByEquip(XSingleton<HeroManager>.Singleton.m_equipType))
        {
            CodeHelper.SimpleTips(95042);
            return;
        }
        if (!XSingleton<HeroManager>.Singleton.GetCurHeroData().IsMoneyByEquip(XSingleton<HeroManager>.Singleton.m_equipType))
        {
            CodeHelper.SimpleTips(1106);
            return;
        }
        m_clickType = 1;
        XSingleton<UI_HeroModel>.Singleton.SendCEquipUp(XSingleton<HeroManager>.Singleton.m_curHeroID, 1, XSingleton<HeroManager>.Singleton.m_equipType);
    }

    /// <summary>
    /// 强化10
    /// </summary>
    /// <param name="evt"></param>
    void strengthenTenHandler(BaseEventData evt)
    {
        if (!XSingleton<HeroManager>.Singleton.GetCurHeroData().IsCanOneUpByEquip(XSingleton<HeroManager>.Singleton.m_equipType))
        {
            CodeHelper.SimpleTips(95042);
            return;
        }
        if (!XSingleton<HeroManager>.Singleton.GetCurHeroData().IsMoneyByEquip(XSingleton<HeroManager>.Singleton.m_equipType))
        {
            CodeHelper.SimpleTips(1106);
            return;
        }
        m_clickType = 1;
        XSingleton<UI_HeroModel>.Singleton.SendCEquipUp(XSingleton<HeroManager>.Singleton.m_curHeroID, 10, XSingleton<HeroManager>.Singleton.m_equipType);
    }
    /// <summary>
    /// Rebuilds the card list from HeroManager; also called after each strengthen reply so levels
    /// and costs update.
    /// </summary>
    void RefreshHeroList()
    {
        // Fills cur_equip_data, which must happen before it is counted.
        XSingleton<HeroManager>.Singleton.EquipClassification();
        mItemTotalCount = XSingleton<HeroManager>.Singleton.cur_equip_data.Count;
        // With no equipment the list is neither created nor resized, so any rows from an earlier
        // refresh stay.
        if (mItemTotalCount <= 0)
            return;

        // Pads to seven slots; for example 3 pieces give 7 rows, of which rows 3 to 6 are empty
        // frames.
        if (mItemTotalCount < 7)
            mItemTotalCount = 7;

		//ItemList
        int itemCount = mItemTotalCount;
        // Adds a row for a partly filled last row; with one card per row the remainder is always
        // 0.
        if ((mItemTotalCount % mItemCountPerRow) > 0)
            itemCount++;

        if (itemCount < 7)
            itemCount = 7;

        if (isFirstOpen)
        {
            mLoopListView.InitListView(itemCount, OnGetItemByIndex);
            isFirstOpen = false;
        }
        else
        {
            // Cleared before the refill so that _AddItemPfb sets it again from the cards it fills
            // now.
            m_replace = false;
            mLoopListView.SetListItemCount(itemCount, false);
            mLoopListView.RefreshAllShownItem();
            // Scrolls back to the selected card, which keeps it in view after a strengthen
            // refresh.
            mLoopListView.MovePanelToItemIndex(m_curIndex, 0);
        }
    }
    /// <summary>
    ///  GetItemByIndex
    /// </summary>
    /// <param name="listView"></param>
    /// <param name="rowIndex"></param>
    /// <returns></returns>
    LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int rowIndex)
    {
        if (rowIndex < 0)
        {
            return null;
        }

		//ItemList
        LoopListViewItem2 item = listView.NewListViewItem("UI_RightItemParent");
        ListEquip itemScript = item.GetComponent<ListEquip>();

        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }

        for (int i = 0; i < mItemCountPerRow; ++i)
        {
            int itemIndex = rowIndex + i;
            // Rows past the padded count are hidden entirely; rows between the real count and the
            // padding still go to _AddItemPfb, which draws them empty.
            if (itemIndex >= mItemTotalCount)
            {
                itemScript.mItemList[i].gameObject.SetActive(false);
            }
            else
            {
                itemScript.mItemList[i].gameObject.SetActive(true);
                GameObject go = itemScript.mItemList[i].gameObject;
                _AddItemPfb(go, itemIndex);
            }
        }

        return item;
    }

	/// <summary>
	/// Fills one card from the equipment at idx, or clears it when idx is past the real data, so
	/// padded slots show an empty frame with no click action.
	/// </summary>
	void _AddItemPfb (GameObject rootPanel, int idx)
	{
        if (rootPanel != null)
        {
            EquipCard ltp = rootPanel.GetComponent<EquipCard>();
            useObjlist.Add(rootPanel);
            if (idx >= 0)
            {
                if (idx < XSingleton<HeroManager>.Singleton.cur_equip_data.Count)
                {
                    rootPanel.SetActive(true);

                    EquipData hd = XSingleton<HeroManager>.Singleton.GetIndexEquipData(idx);
                    // A null entry leaves the card active but keeps whatever a previous fill put
                    // on it.
                    if (hd == null) return;
                    ltp.m_icon.gameObject.SetActive(true);

                    ltp.m_itemKuang.gameObject.SetActive(true);
                    AtlasHelper.SetColorTexture(ltp.m_itemKuang, hd.equip_color);

                    AtlasHelper.SetTexture(ltp.m_icon, hd.equip_icon);

                    // A piece at level 5 shows "+5".
                    ltp.m_lev.text = "+" + hd.equip_curLev;

                    InterfaceHelper.GetComponent<TextMeshProUGUI>(ltp.m_equipedbg.transform, "equipedtxt").text = CodeHelper.GetWord(95035);
                    if (hd.equip_isequip)
                    {
                        // Read later by EquipInfoHandler; because the detail panel is filled when
                        // the selected card is reached, only cards filled up to that point have
                        // set it.
                        m_replace = true;
                        ltp.m_equipedbg.SetActive(true);
                    }
                    else
                    {
                        ltp.m_equipedbg.SetActive(false);
                    }
                    // Filling the selected card is what updates the detail panel, so the panel
                    // follows whichever card at m_curIndex the list builds.
                    if (m_curIndex == idx)
                    {
                        ltp.m_sel.transform.transform.gameObject.SetActive(true);
                        EquipInfoHandler(idx, hd);
                    }
                    else
                    {
                        ltp.m_sel.transform.transform.gameObject.SetActive(false);
                    }
                    // Pooled cards are refilled many times; clearing first keeps a single click
                    // listener per card.
                    rootPanel.GetComponent<Button>().onClick.RemoveAllListeners();
                    rootPanel.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        // The lambda captures this fill's idx and hd, so a click selects the
                        // equipment shown when the card was last filled.
                        EquipClickHandler(idx, hd);
                    });
                }
                else
                {
                    rootPanel.GetComponent<Button>().onClick.RemoveAllListeners();
                    ltp.m_itemKuang.gameObject.SetActive(false);
                    ltp.m_sel.transform.transform.gameObject.SetActive(false);
                    ltp.m_equipedbg.SetActive(false);
                    ltp.m_icon.gameObject.SetActive(false);
                    ltp.m_lev.text = string.Empty;
                }
            }
        }
	}

    /// <summary>
    /// Selects a card. Clicking the card that is already selected does nothing; a new selection
    /// refreshes all shown rows, which runs _AddItemPfb again and so redraws the detail panel for
    /// the new index.
    /// </summary>
    void EquipClickHandler(int index,EquipData hd)
    {
        m_curIndex = index;

        if (m_oldIndex != m_curIndex)
        {
            // Drops the slot-0 baseline so the new piece's value is not shown as a gain over the
            // old one.
            m_oneOldValue = -1f;
            m_oldIndex = m_curIndex;
            int itemCount = mItemTotalCount;
            if ((mItemTotalCount % mItemCountPerRow) > 0)
                itemCount++;

            mLoopListView.SetListItemCount(itemCount, false);
            mLoopListView.RefreshAllShownItem();
        }
    }

    bool m_replace;
    /// <summary>
    /// Fills the detail panel for hd and rebinds the action button. Strengthen buttons appear only
    /// for a piece that is equipped.
    /// </summary>
    void EquipInfoHandler(int index, EquipData hd)
    {
        m_curEquipData = hd;

        if (hd.equip_isequip)
        {
            m_strengthenbtn.gameObject.SetActive(true);
            m_strengthenbtnten.gameObject.SetActive(true);
        }
        else
        {
            m_strengthenbtn.gameObject.SetActive(false);
            m_strengthenbtnten.gameObject.SetActive(false);
        }

        m_name.text = hd.equip_name;

        // Shows the equipment level over the player level from LoginManager, for example "12/30".
        m_equiplevlev.text = hd.equip_curLev + "/" + XSingleton<LoginManager>.Singleton.level;

        m_needherolevlev.text = hd.equip_needlev.ToString();

        // Resets the type icon before offsetting it; without this, each call would add the name
        // width again.
        m_typeimg.rectTransform.anchoredPosition = new Vector3(0f, -26f, 0f);

        // An arms limit of -1 shows the text label; any other value shows the icon "type_icon_"
        // plus the value, for example "type_icon_2".
        if (hd.equip_armslimit == -1)
        {
            m_limitedtxt.gameObject.SetActive(true);
            m_limitedimg.gameObject.SetActive(false);
        }
        else
        {
            m_limitedtxt.gameObject.SetActive(false);
            m_limitedimg.gameObject.SetActive(true);
            AtlasHelper.SetTexture(m_limitedimg, "type_icon_" + hd.equip_armslimit);
        }

        Vector2 vec2 = m_name.rectTransform.anchoredPosition;
        // Places the icon just after the name: a name at x 10 with preferred width 120 puts the
        // icon at (130, -26).
        Vector3 typeimgpos = new Vector2(vec2.x + m_name.preferredWidth, 0) + m_typeimg.rectTransform.anchoredPosition;
        m_typeimg.rectTransform.anchoredPosition = typeimgpos;

        hd.AttGrowLevHandler();

        // att_data needs at least five entries; null entries hide their slot.
        for (int i=0;i<5;i++)
        {
            if (hd.att_data[i] != null)
            {
                AttShowHandler(i, true, hd.att_data[i]);
            }
            else
            {
                AttShowHandler(i, false, hd.att_data[i]);
            }
        }
        m_des.text = hd.equip_dec;

        m_goldtxt.text = hd.equip_one_consume.ToString();
        m_goldtxt1.text = hd.equip_ten_consume.ToString();

        // Cleared every time because this runs on each selection and refresh.
        m_downbtn.onClick.RemoveAllListeners();
        // Equipped piece: remove it by equip_type. Otherwise equip it by bag id when nothing in
        // the list is equipped, or swap it in with SendCChangeEquip when something is.
        if (hd.equip_isequip)
        {
            InterfaceHelper.GetComponent<TextMeshProUGUI>(m_downbtn.transform, "Text").text = CodeHelper.GetWord(95034);

            m_downbtn.onClick.AddListener(() =>
            {
                m_clickType = 0;
                XSingleton<UI_HeroModel>.Singleton.SendCRemoveEquip(XSingleton<HeroManager>.Singleton.m_curHeroID, hd.equip_type);
            });
        }
        else
        {
            if (!m_replace)
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_downbtn.transform, "Text").text = CodeHelper.GetWord(11);

                m_downbtn.onClick.AddListener(() =>
                {
                    // Nothing is sent when CanEquipByHero rejects the hero's soldier type and
                    // level.
                    if (!hd.CanEquipByHero(XSingleton<HeroManager>.Singleton.GetCurHeroData().soldier, XSingleton<HeroManager>.Singleton.GetCurHeroData().curLev))
                        return;

                    m_clickType = 0;
                    XSingleton<UI_HeroModel>.Singleton.SendCEquip(XSingleton<HeroManager>.Singleton.m_curHeroID, hd.equip_bagid);
                });
            }
            else
            {
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_downbtn.transform, "Text").text = CodeHelper.GetWord(95040);

                m_downbtn.onClick.AddListener(() =>
                {
                    m_clickType = 0;
                    XSingleton<UI_HeroModel>.Singleton.SendCChangeEquip(XSingleton<HeroManager>.Singleton.m_curHeroID, hd.equip_bagid, XSingleton<HeroManager>.Singleton.m_equipType);
                });
            }
        }

        // Picks the slot icon by equip_type, for example type 3 gives "equip_small_03".
        AtlasHelper.SetTextureByPath(m_typeimg, "UIHeroAtlas", "equip_small_0"+ hd.equip_type);
    }

    /// <summary>
    /// Plays the strengthen effect. The prefab loads asynchronously on first use and is parented
    /// under the passed image's "img" child; later calls reactivate it and replay its four particle
    /// systems where it already sits.
    /// </summary>
    void PlayEff(Image att_img)
    {
        int OrderAddNum = 1;
        // The 0.05 scale is applied to the root and to each of the four named child effects.
        float mScale = 0.05f;
        if(ui_inte09 == null)
        {
             Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte09.prefab", (file) =>
             {
                 if (_instance)
                 {
                     GameObject go = GameObject.Instantiate(file._Data as GameObject);
                     go.transform.parent = InterfaceHelper.GetComponent<Image>(att_img.transform, "img").transform;
                     go.transform.localPosition = Vector3.zero;
                     go.transform.localEulerAngles = new Vector3(0, 0, 0);
                     go.transform.localScale = new Vector3(mScale, mScale, mScale);

                     go.transform.Find("kuang").localScale = new Vector3(mScale, mScale, mScale);
                     go.transform.Find("kuang (1)").localScale = new Vector3(mScale, mScale, mScale);
                     go.transform.Find("lizi").localScale = new Vector3(mScale, mScale, mScale);
                     go.transform.Find("kuang (2)").localScale = new Vector3(mScale, mScale, mScale);
                     CodeHelper.ChangeLayer(go.transform, "UI");

                     // EffectOrder gets this window and an OrderAddNum of 1 before SetOrder runs.
                     EffectOrder a = go.AddComponent<EffectOrder>();
                     a.window = this;
                     if (OrderAddNum != 0)
                     {
                         a.OrderAddNum = OrderAddNum;
                     }
                     a.SetOrder();

                     ui_inte09 = go;
                     ui_inte09.gameObject.SetActive(true);
                 }
             }, null);
        }
        else
        {
            ui_inte09.gameObject.SetActive(true);
            ui_inte09.transform.Find("kuang").GetComponent<ParticleSystem>().Play();
            ui_inte09.transform.Find("kuang (1)").GetComponent<ParticleSystem>().Play();
            ui_inte09.transform.Find("lizi").GetComponent<ParticleSystem>().Play();
            ui_inte09.transform.Find("kuang (2)").GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Shows or hides attribute slot a. Only slot 0 compares with m_oneOldValue: when its value
    /// changes after a baseline exists, it plays the effect and floats the gain.
    /// </summary>
    void AttShowHandler(int a, bool isshow, AttData ad)
    {
        Image img = null;
        switch (a)
        {
            case 0:
                if (ad.att_value != m_oneOldValue)
                {
                    if (m_oneOldValue != -1f)
                    {
                        PlayEff(m_att1);

                        // With a baseline of 100 and a new value of 112 this shows "+12".
                        m_uptxt.text = "+" + (ad.att_value - m_oneOldValue).ToString();
                        m_uptxt.gameObject.SetActive(true);
                        // After a 0.5 s delay the text rises 60 units over 0.3 s, then is hidden
                        // and moved back down 60 so the next gain starts from the same place.
                        m_uptxt.transform.DOLocalMoveY(60f, 0.3f).SetDelay(0.5f).OnComplete(() =>
                        {
                            m_uptxt.gameObject.SetActive(false);
                            m_uptxt.transform.localPosition-= Vector3.up * 60f;
                        });
                    }
                    m_oneOldValue = ad.att_value;
                }
                m_att1.gameObject.SetActive(isshow);
                img = m_att1;
                break;
            case 1:
                m_att2.gameObject.SetActive(isshow);
                img = m_att2;
                break;
            case 2:
                m_att3.gameObject.SetActive(isshow);
                img = m_att3;
                break;
            case 3:
                m_att4.gameObject.SetActive(isshow);
                img = m_att4;
                break;
            case 4:
                m_att5.gameObject.SetActive(isshow);
                img = m_att5;
                break;
        }
        // Hidden slots keep their previous icon and text.
        if (isshow)
        {
            AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(img.transform, "img"), ad.att_icon);
            InterfaceHelper.GetComponent<TextMeshProUGUI>(img.transform, "Text").text = "+" + ad.att_value;
        }
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Handles the server reply event: 0 (equip, change or remove) closes the dialog, 1
    /// (strengthen) refreshes the list.
    /// </summary>
    public void EquipmentOK(EventData ev)
    {
        switch(m_clickType)
        {
            case 0:
                closeHandler(null);
                break;
            case 1:
                RefreshHeroList();
                break;
        }
    }
    /// <summary>
    /// Undoes every registration made in Enter, resets the selection so reopening starts at the
    /// first card, destroys the effect, then replaces this dialog with "hero/UI_HeroEquip".
    /// </summary>
    void closeHandler(BaseEventData evt)
    {
        XSingleton<EventManager>.Singleton.unSubscrib("UI_HeroEquipment", EquipmentOK);

        blackBtn.removeClickEvent(closeHandler);
        m_strengthenbtn.gameObject.removeClickEvent(strengthenHandler);
        m_strengthenbtnten.gameObject.removeClickEvent(strengthenTenHandler);

        m_att1.gameObject.removeClickEvent(AttHandler);
        m_att2.gameObject.removeClickEvent(AttHandler);
        m_att3.gameObject.removeClickEvent(AttHandler);
        m_att4.gameObject.removeClickEvent(AttHandler);
        m_att5.gameObject.removeClickEvent(AttHandler);

        m_replace = false;
        m_oldIndex = -1;
        m_curIndex = 0;

        if (ui_inte09 != null)
        {
            UnityEngine.Object.DestroyImmediate(ui_inte09);
            ui_inte09 = null;
        }

        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroEquip", null, false);
    }
    /// <summary>
    /// Clearing the instance makes a PlayEff load that finishes after this point skip building the
    /// effect.
    /// </summary>
    public override void OnDestroy()
    {
        _instance = null;
        base.OnDestroy();
    }

    public override void Tick(float deltaTime)
    {
    }
}

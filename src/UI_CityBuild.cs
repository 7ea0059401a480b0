/*
 * Drives a city build menu window with two views: a main list of four category entries, and a
 * scrolling list of buildings for the chosen category. Init caches child objects, writes localized
 * labels, and wires clicks plus the "OpenWindowGotoTab" event. Enter hides the city camera and
 * fills the red-point counters, while Disable restores the camera and returns to the main view.
 * Picking a category runs Execute, which swaps views and hides old clones. ShowTypeItems then
 * sorts that category's table rows, fills reused or new clones of the item template, and hands
 * each one to its UI_PlacementButton. Reset and Execute are the two view states, and
 * buildCloneIndex and goToMid carry state between them.
 */
using UnityEngine;
using TMPro;
using System;
using System.Collections.Generic;
using SyvaTro;
using UnityEngine.UI;
using DG.Tweening;
using BRIRINIA;
using System.Linq;
using Gameplay;
using XLua;
using UnityEngine.EventSystems;

public class UI_CityBuild:BaseActivity
{
    /// <summary>
    /// Every clone made from the item template, kept so Clear can hide them and OnDestroy can
    /// destroy them; ShowTypeItems finds clones again by name, not by position in this list.
    /// </summary>
    List<GameObject> itemClones = new List<GameObject>();
    /// <summary>
    /// Category of the open building list, 1 to 4 as set by SetTypeTo0 to SetTypeTo3; -1 until a
    /// category is picked.
    /// </summary>
    int curType = -1;
    [SerializeField]
    GameObject item;
    [SerializeField]
    GameObject needItem;

    GridLayoutGroup itemScrollViewGrid;
    RectTransform itemScrollViewGridRct;
    GameObject mainScrollView;
    GameObject itemScrollView;

    GameObject closeBtn;
    GameObject backBtn;
    GameObject item0;
    GameObject item1;
    GameObject item2;
    GameObject item3;
    TextMeshProUGUI toatlTitle;
    TextMeshProUGUI title;
    TextMeshProUGUI item0Title;
    TextMeshProUGUI item1Title;
    TextMeshProUGUI item2Title;
    TextMeshProUGUI item3Title;
    TextMeshProUGUI roadBtnText;
    GameObject roadBtn;

    GameObject redpoint0;
    Text redpoint0Txt;
    GameObject redpoint1;
    Text redpoint1Txt;
    GameObject redpoint2;
    Text redpoint2Txt;
    GameObject redpoint3;
    Text redpoint3Txt;

    public override void Init()
    {
        base.Init();
        mainScrollView = InterfaceHelper.FindChid(root, "content/buildList/MainScrollView");
        itemScrollView = InterfaceHelper.FindChid(root, "content/buildList/ItemScrollView");
        closeBtn = InterfaceHelper.FindChid(root, "close");
        backBtn = InterfaceHelper.FindChid(root, "back");
        // Grid and RectTransform are read from the same Content node; Execute zeroes its position
        // and ShowTypeItems may shift it to bring a target clone into view.
        itemScrollViewGrid = InterfaceHelper.GetComponent<GridLayoutGroup>(itemScrollView.transform, "Viewport/Content");
        itemScrollViewGridRct = InterfaceHelper.GetComponent<RectTransform>(itemScrollView.transform, "Viewport/Content");

        item0 = InterfaceHelper.FindChid(mainScrollView.transform, "Viewport/Content/item0");
        item1 = InterfaceHelper.FindChid(mainScrollView.transform, "Viewport/Content/item1");
        item2 = InterfaceHelper.FindChid(mainScrollView.transform, "Viewport/Content/item2");
        item3 = InterfaceHelper.FindChid(mainScrollView.transform, "Viewport/Content/item3");

        redpoint0 = InterfaceHelper.FindChid(item0.transform, "redpoint");
        redpoint1 = InterfaceHelper.FindChid(item1.transform, "redpoint");
        redpoint2 = InterfaceHelper.FindChid(item2.transform, "redpoint");
        redpoint3 = InterfaceHelper.FindChid(item3.transform, "redpoint");
        redpoint0Txt = InterfaceHelper.GetComponent<Text>(redpoint0.transform, "num");
        redpoint1Txt = InterfaceHelper.GetComponent<Text>(redpoint1.transform, "num");
        redpoint2Txt = InterfaceHelper.GetComponent<Text>(redpoint2.transform, "num");
        redpoint3Txt = InterfaceHelper.GetComponent<Text>(redpoint3.transform, "num");
        toatlTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "mask/title");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/buildList/bg/title");
        item0Title = InterfaceHelper.GetComponent<TextMeshProUGUI>(item0.transform, "title/Text");
        item1Title = InterfaceHelper.GetComponent<TextMeshProUGUI>(item1.transform, "title/Text");
        item2Title = InterfaceHelper.GetComponent<TextMeshProUGUI>(item2.transform, "title/Text");
        item3Title = InterfaceHelper.GetComponent<TextMeshProUGUI>(item3.transform, "title/Text");

        roadBtn = InterfaceHelper.FindChid(root, "road");
        roadBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(roadBtn.transform, "Text");

        toatlTitle.text = CodeHelper.GetWord(50037);
        title.text = CodeHelper.GetWord(50037);

        item0Title.text = CodeHelper.GetWord(50038);
        item1Title.text = CodeHelper.GetWord(50039);
        item2Title.text = CodeHelper.GetWord(50040);
        item3Title.text = CodeHelper.GetWord(50041);

        roadBtnText.text = CodeHelper.GetWord(100190);//编辑道路

        closeBtn.AddClickEvent(CloseWindow);
        backBtn.AddClickEvent(BackWindow);
        item0.AddClickEvent(SetTypeTo0);
        item1.AddClickEvent(SetTypeTo1);
        item2.AddClickEvent(SetTypeTo2);
        item3.AddClickEvent(SetTypeTo3);
        roadBtn.AddClickEvent(EditRoad);
        // The subscription is removed in OnDestroy; this handler takes tab numbers 0 to 3, unlike
        // the public overload that takes category types 1 to 4.
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        //关闭所有红点
        ClearRedPoint();

    }
    public override void Enter()
    {
        base.Enter();
        CodeHelper.OpenOrCloseCityCamera(false);
        // Counts are read fresh on every Enter, so the badges reflect the buildings as they stand
        // when the window opens.
        UpdateRedPoint();
    }
    /// <summary>
    /// Category types 1 to 4 map to red points 0 to 3 in order; a badge shows only when its count
    /// is above zero, e.g. a count of 3 shows "3" and a count of 0 hides it.
    /// </summary>
    void UpdateRedPoint()
    {
        int num1 = XSingleton<BuildManager>.Singleton.VaildCityBuildNumByType(1);
        UpdateRedPoint(redpoint0, redpoint0Txt, num1 > 0, num1);
        int num2 = XSingleton<BuildManager>.Singleton.VaildCityBuildNumByType(2);
        UpdateRedPoint(redpoint1, redpoint1Txt, num2 > 0, num2);
        int num3 = XSingleton<BuildManager>.Singleton.VaildCityBuildNumByType(3);
        UpdateRedPoint(redpoint2, redpoint2Txt, num3 > 0, num3);
        int num4 = XSingleton<BuildManager>.Singleton.VaildCityBuildNumByType(4);
        UpdateRedPoint(redpoint3, redpoint3Txt, num4 > 0, num4);
    }

    void ClearRedPoint()
    {
        UpdateRedPoint(redpoint0, redpoint0Txt, false);
        UpdateRedPoint(redpoint1, redpoint1Txt, false);
        UpdateRedPoint(redpoint2, redpoint2Txt, false);
        UpdateRedPoint(redpoint3, redpoint3Txt, false);
    }
    /// <summary>
    /// num is only written when isshow is true; the hidden branch leaves the old text in place.
    /// </summary>
    void UpdateRedPoint(GameObject item, Text itemtxt, bool isshow, int num = 0)
    {
        if (isshow)
        {
            item.SetActive(true);
            itemtxt.text = num.ToString();
        }
        else
        {
            item.SetActive(false);
        }
    }

    public void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }
    /// <summary>
    /// Goes back from a building list to the category view without closing the window.
    /// </summary>
    public void BackWindow()
    {
        Reset();
    }

    public override void Disable()
    {
        base.Disable();
        // Reset runs here so the next Enter starts on the category view with any jump target
        // cleared.
        Reset();
        CodeHelper.OpenOrCloseCityCamera(true);
        ClearRedPoint();
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
        closeBtn.RemoveClickEvent(CloseWindow);
        item0.RemoveClickEvent(SetTypeTo0);
        item1.RemoveClickEvent(SetTypeTo1);
        item2.RemoveClickEvent(SetTypeTo2);
        item3.RemoveClickEvent(SetTypeTo3);
        roadBtn.RemoveClickEvent(EditRoad);

        if (itemClones.Count>0)
        {
            for (int i = 0; i < itemClones.Count; i++)
            {
              
                // Clones sit under the template's parent and are tracked in itemClones, so they
                // are destroyed here along with the window.
                Destroy(itemClones[i].gameObject);
            }
            itemClones.Clear();
        }
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }
    void EditRoad()
    {
        // Road editing starts before the window is destroyed, so the window does not stay open
        // during the edit.
        XSingleton<PlacementRoadManager>.Singleton.editController.StartEdit();

        CloseWindow();
    }
    void SetTypeTo0()
    {
        // Buttons are numbered from 0 while category types start at 1, so item0 opens type 1.
        curType = 1;
        ShowTypeItems(curType);
        title.text = CodeHelper.GetWord(50038);//基础设施
    }
    void SetTypeTo1()
    {
        curType = 2;
        ShowTypeItems(curType);
        title.text = CodeHelper.GetWord(50039);//生产设施
    }
    void SetTypeTo2()
    {
        curType = 3;
        ShowTypeItems(curType);
        title.text = CodeHelper.GetWord(50040);//军队设施
    }

    void SetTypeTo3()
    {
        curType = 4;
        ShowTypeItems(curType);
        title.text = CodeHelper.GetWord(50041);//上帝之塔
    }

    List<DataBuildbasic> total = new List<DataBuildbasic>();
    List<DataBuildbasic> notOpen = new List<DataBuildbasic>();
    List<DataBuildbasic> buildMax = new List<DataBuildbasic>();
    List<DataBuildbasic> totalNotProduct = new List<DataBuildbasic>();
    List<DataBuildbasic> notOpenProduct = new List<DataBuildbasic>();
    List<DataBuildbasic> notOpenNotProduct = new List<DataBuildbasic>();
    /// <summary>
    /// Buckets the rows of one category into display order and returns the shared total field, not
    /// a new list, so a later Sort call clears the result the caller holds. The bucket lists are
    /// fields reused on every call.
    /// </summary>
    List<DataBuildbasic> Sort(List<DataBuildbasic> tb)
    {
        total.Clear();
        notOpen.Clear();
        buildMax.Clear();
        totalNotProduct.Clear();
        notOpenProduct.Clear();
        notOpenNotProduct.Clear();
        for (int i = 0; i < tb.Count; i++)
        {
            // The row with id 1045 is left out of every bucket and so is never shown.
            if(tb[i].getId() == 1045)
            {
                continue;
            }
            //建筑的已达等级
            var buildlevel = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(tb[i].getPrebuild());
            // A row counts as open when the city level reaches its open level and the prerequisite
            // building's highest level reaches its prelevel; rows failing either test, and open
            // rows tied to another job, fall through to the not-open buckets below.
            if (tb[i].getOpen() <= XSingleton<LoginManager>.Singleton.citylevel && tb[i].getPrelevel() <= buildlevel)
            {
                //是否属于特殊建筑
                if (tb[i].getJob() == 0 || tb[i].getJob() == XSingleton<LoginManager>.Singleton.product)
                {
                    //计算建筑数量限制
                    int max = 0;
                    // The limit is 1 for single buildings, otherwise the limit table entry for
                    // this id at the current city level; UpdateData computes it the same way.
                    if (tb[i].getSingle() == 0)
                    {
                        max = DataBuildlimit.getData(tb[i].getId(), XSingleton<LoginManager>.Singleton.citylevel).getNum();
                    }
                    else
                    {
                        max = 1;
                    }

                    //获取建筑数量
                    int num = XSingleton<BuildManager>.Singleton.GetBuildNumByID(tb[i].getId());
                    // Example: with a limit of 3, a row with 2 built stays buildable; with 3 built
                    // it moves to buildMax, which sorts after every buildable row.
                    if (num < max)
                    {
                        if(tb[i].getJob() == XSingleton<LoginManager>.Singleton.product)
                            total.Add(tb[i]);
                        else
                            totalNotProduct.Add(tb[i]);
                    }
                    else
                        buildMax.Add(tb[i]);
                    // Open rows skip the not-open bucketing below.
                    continue;
                }
            }
            // Rows reach here when locked: those matching the player's job go first, then job-free
            // ones, then rows tied to another job.
            if (tb[i].getJob() == XSingleton<LoginManager>.Singleton.product)
            {
                notOpenProduct.Add(tb[i]);
            }
            else if (tb[i].getJob() == 0)
            {
                notOpenNotProduct.Add(tb[i]);
            }
            else
            notOpen.Add(tb[i]);
        }

        //排序规则:未达上限的产业>未达上限的其他建筑>达到上限建筑>未开放的产业>未开放的其他建筑>未解锁产业的建筑
        total.AddRange(totalNotProduct);
        // Appending keeps each bucket's table order, so within a group rows stay in the order
        // GetTableBuildByType returned them.
        total.AddRange(buildMax);
        total.AddRange(notOpenProduct);
        total.AddRange(notOpenNotProduct);
        total.AddRange(notOpen);
        
        return total;
    }

    /// <summary>
    /// Running count of clones filled in the current list; it doubles as the clone name, so the nth
    /// shown row always reuses the clone named n.
    /// </summary>
    int buildCloneIndex = 0;

    /// <summary>
    /// Building id to highlight and scroll to when its row is drawn, set by the public
    /// OpenWindowGoToTab; -1 means none, and it stays set across tab changes until ResetGotoMid.
    /// </summary>
    int goToMid = -1;
    GameObject goToAnim;
    /// <summary>
    /// 显示当前页面的类型
    /// </summary>
    /// <param name="type"></param>
    void ShowTypeItems(int type)
    {
        // Execute zeroes buildCloneIndex and hides all clones before any are refilled; without it,
        // rows from the previous category would stay visible.
        Execute();
        GameObject go = null;

        List<DataBuildbasic> buildlist = XSingleton<BuildManager>.Singleton.GetTableBuildByType(type);//根据建筑类型获取对应的建筑列表
        buildlist = Sort(buildlist);
        //执行实例化并设置对应参数
        for (int i = 0; i < buildlist.Count; i++)
        {
            // Rows tied to a god other than the player's are skipped without using a clone index;
            // god 0 rows are shown to every player.
            if (buildlist[i].getGod() != XSingleton<LoginManager>.Singleton.godtype && buildlist[i].getGod() != 0)
                continue;
            go = null;
            // A clone named by the index is reused if one exists; otherwise a new one is made from
            // the template and registered in itemClones.
            Transform tans = item.transform.parent.Find(buildCloneIndex.ToString());
            if (tans == null)
            {
                go = Instantiate(item) as GameObject;

                go.transform.parent = item.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = buildCloneIndex.ToString();
                itemClones.Add(go);
            }
            else
            {
                go = tans.gameObject;
            }
              

            if (goToMid!=-1&&goToMid== buildlist[i].getId())
            {
                goToAnim= InterfaceHelper.FindChid(go.transform, "buildanim");
                goToAnim.SetActive(true);
                // Only rows past the fourth are scrolled to, at 400 per row to the left: at index
                // 5 the content moves to x = -2000.
                if(buildCloneIndex>3)
                {
                    itemScrollViewGridRct.localPosition = new Vector3(-buildCloneIndex * 400, 0, 0);
                }
            }

            Image icon = InterfaceHelper.GetComponent<Image>(go.transform, "base/icon");
            AtlasHelper.SetTexture(icon, DataBuildbasic.getData(buildlist[i].getId()).getIcon());


            TextMeshProUGUI name = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "Text");
            name.text = DataWord.getData(buildlist[i].getName()).getWord();

            TextMeshProUGUI opentime = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "open/buildtime");
            opentime.text = DataWord.getData(50046).getWord();
            TextMeshProUGUI opentimeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "open/time");
            opentimeTxt.text = CodeHelper.TimeToHours(buildlist[i].getTime());

            //需求
            int expandId = buildlist[i].getNeed();
            List<DataExpend> expend = XSingleton<DataHelper>.Singleton.GetExpend(expandId);

            // Each clone has four cost slots, and slots beyond the cost count are hidden, e.g. two
            // costs fill needitem1 and needitem2 and hide needitem3 and needitem4. Costs past the
            // fourth are not shown.
            for (int q = 0; q < 4; q++)
            {
                
                if (q < expend.Count)
                {
                    GameObject need = InterfaceHelper.FindChid(go.transform, "use/needitem"+(q+1));
                    need.SetActive(true);
                    Image needicon = InterfaceHelper.GetComponent<Image>(need.transform, "icon");
                    AtlasHelper.SetTexture(needicon, expend[q].getType(), expend[q].getItem());
                    TextMeshProUGUI neednumtxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(need.transform,"num");
                    neednumtxt.text = expend[q].getNum().ToString();
                }
                else
                {
                    InterfaceHelper.FindChid(go.transform, "use/needitem"+(q+1)).SetActive(false);
                }
            }
            //描述
            UpdateData(go, buildlist[i]);
            // Activated last, after Clear hid it, so the clone appears only once it is fully
            // filled.
            go.SetActive(true);
            buildCloneIndex++;
        }
    }

    //改建筑上的Text
    void UpdateData(GameObject obj,DataBuildbasic table)
    {
        // Fills the count and lock texts, picks the open or closed panel, and passes the same
        // count and limit to the placement button. The new marker starts hidden and is shown only
        // for open rows still under their limit.
        GameObject NW = InterfaceHelper.FindChid(obj.transform, "new");
        NW.SetActive(false);
        TextMeshProUGUI content01 = InterfaceHelper.GetComponent<TextMeshProUGUI>(obj.transform, "open/num");
        //建造数量
        int max = 0;
        if (table.getSingle() == 0)
        {
            max = DataBuildlimit.getData(table.getId(), XSingleton<LoginManager>.Singleton.citylevel).getNum();
        }
        else
        {
            max = 1;
        }
        //拥有数量
        int num = XSingleton<BuildManager>.Singleton.GetBuildNumByID(table.getId());
        // The word entry is a format string taking the owned count and then the limit, e.g. 2 and
        // 3.
        content01.text = string.Format(DataWord.getData(50047).getWord(), num, max);

        //锁定
        TextMeshProUGUI content02 = InterfaceHelper.GetComponent<TextMeshProUGUI>(obj.transform, "close/Text");
        // Lock reasons are appended one per line, each only when its condition fails, so an empty
        // text means none of these checks failed.
        content02.text = string.Empty;
        //主城等级
        if (table.getOpen() > XSingleton<LoginManager>.Singleton.citylevel)
            content02.text += string.Format(DataWord.getData(50401).getWord(), DataWord.getData(30008).getWord(), table.getOpen());
        //前置建筑
        int preLevel = -1;
        // preLevel keeps -1 when getPrebuild() is -1, and that value is also what the open check
        // below compares getPrelevel() against.
        if (table.getPrebuild() != -1)
        {
            var prebuildTable = XSingleton<BuildManager>.Singleton.GetOneTableBuild(table.getPrebuild());
          
            preLevel = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(table.getPrebuild());
            if (table.getPrelevel() > preLevel)
            {
                if (content02.text != string.Empty)
                    content02.text += "\n";

                String s = string.Format(DataWord.getData(50401).getWord(), DataWord.getData(prebuildTable.getName()).getWord(), table.getPrelevel());
                content02.text += s;
            }
        }
        //解锁产业
        if (table.getJob() != 0 && table.getJob()!= XSingleton<LoginManager>.Singleton.product)
        {
            var dataProductjobTable = DataProductjob.getData(table.getJob());
            var prebuildTable = DataWord.getData(dataProductjobTable.getName());
            if (content02.text != string.Empty)
                content02.text += "\n";
            content02.text = content02.text + CodeHelper.GetWord(95031) + prebuildTable.getWord();
        }
        //改变是否开启状态
        GameObject auto = InterfaceHelper.FindChid(obj.transform, "open");
        GameObject manual = InterfaceHelper.FindChid(obj.transform, "close");
        // This is the same open test as in Sort, so a row's panel matches the bucket it was sorted
        // into when its prerequisite exists.
        if (table.getOpen() <= XSingleton<LoginManager>.Singleton.citylevel && table.getPrelevel() <= preLevel
            && (table.getJob() == 0 || table.getJob() == XSingleton<LoginManager>.Singleton.product))
        {
            auto.SetActive(true);
            manual.SetActive(false);
            if (num < max)
            {
                NW.SetActive(true);
            }
        }
        else//条件不满足
        {
            auto.SetActive(false);
            manual.SetActive(true);
        }

        // The placement button receives the row plus the owned count and limit computed above.
        UI_PlacementButton placementButton = InterfaceHelper.GetComponent<UI_PlacementButton>(obj);//获取建造交互脚本
        placementButton.Init(table, num, max);
    }

    /// <summary>
    /// Category view state: restores the main list and close button, hides clones, brings back the
    /// road button, and clears any jump target.
    /// </summary>
    void Reset()
    {
        mainScrollView.SetActive(true);
        itemScrollView.SetActive(false);
        backBtn.SetActive(false);
        closeBtn.SetActive(true);
        title.text = CodeHelper.GetWord(50037);
        Clear();
        roadBtn.gameObject.SetActive(true);
        ResetGotoMid();
    }
    /// <summary>
    /// Building list state; it also resets the content scroll and the clone index, so it must run
    /// before rows are filled.
    /// </summary>
    void Execute()
    {
        mainScrollView.SetActive(false);
        itemScrollView.SetActive(true);
        backBtn.SetActive(true);
        closeBtn.SetActive(false);
        itemScrollViewGrid.transform.localPosition= Vector3.zero;
        buildCloneIndex = 0;
        Clear();
        roadBtn.gameObject.SetActive(false);
    }
    void Clear()
    {
        // Clones are only hidden, not destroyed, so ShowTypeItems can reuse them by name.
        if (itemClones.Count > 0)
        {
            for (int i = 0; i < itemClones.Count; i++)
            {
                itemClones[i].gameObject.SetActive(false);
            }
        }
    }
    void OpenWindowGoToTab(EventData ev)
    {
        // Ignored while the window is inactive; data is cast to int, and values other than 0 to 3
        // do nothing.
        if (Active)
        {
            int type = (int)ev.data;
            if (type == 0)
            {
                SetTypeTo0();
            }
            else if (type == 1)
            {
                SetTypeTo1();
            }
            else if (type == 2)
            {
                SetTypeTo2();
            }
            else if (type == 3)
            {
                SetTypeTo3();
            }

        }
    }
    void ResetGotoMid()
    {
        goToMid = -1;
        // Unity's object truth test also treats a destroyed object as false.
        if (goToAnim)
        {
            goToAnim.SetActive(false);
        }
            
        goToAnim = null;
    }
    /// <summary>
    /// Here type is the category type 1 to 4, e.g. type 2 with mid 12 opens the second category and
    /// marks building 12. goToMid is set before switching so ShowTypeItems sees it while drawing.
    /// </summary>
    public void OpenWindowGoToTab(int type,int mid)
    {
        goToMid = mid;
        if (type == 1)
        {
            SetTypeTo0();
        }
        else if (type == 2)
        {
            SetTypeTo1();
        }
        else if (type == 3)
        {
            SetTypeTo2();
        }
        else if (type == 4)
        {
            SetTypeTo3();
        }
    }
}

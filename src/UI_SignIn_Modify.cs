/*
 * Builds the current month's sign-in table as nine column objects and keeps two counters in step
 * with SigninManager and the server time: days signed, and days that can still be bought. Enter
 * wires the back button and the close event, loads the month's DataRegister rows, builds the
 * columns and fills the counters, in that order, because both the build and the counters read
 * NowMonthDataList. Each row's parts are cloned from the UI_SigninItemCtrl on SigninItem into one
 * cell per column, so row i is the i-th cell of every column. A "ResetSigninItemList" event
 * repeats the load, build and count, while "ResetSigninItemState" refreshes only the counters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

public class UI_SignIn_Modify : BaseWindow
{
    public GameObject SigninItem;
    public GameObject ItemParent;
    public GameObject mGrid;
    public GameObject ItemC;
    public Button backBtn;
    public TextMeshProUGUI Title;
    public TextMeshProUGUI SigninOverNum;
    public TextMeshProUGUI CanBuySigninNum;
    /// <summary>
    /// Rows of the current month, replaced by InitData. Its Count is both the number of rows built
    /// and the denominator shown in SigninOverNum.
    /// </summary>
    public List<global::BRIRINIA.DataRegister> NowMonthDataList = new List<global::BRIRINIA.DataRegister>();
    /// <summary>
    /// One ItemSignComp per row, holding that row's cloned parts. It is cleared on each rebuild and
    /// set to null in OnDestroy.
    /// </summary>
    private List<UI_SignIn_Modify.ItemSignComp> itemList = new List<UI_SignIn_Modify.ItemSignComp>();
    /// <summary>
    /// The nine column objects made from mGrid by the last build, kept so the next build can
    /// destroy them.
    /// </summary>
    private List<Transform> columnList = new List<Transform>();

    public override void Init()
    {
        base.Init();
        // The state and list events are subscribed once per instance here, whereas the close event
        // is subscribed on every Enter.
        this.InitEvt();
    }

    public override void Enter()
    {
        base.Enter();
        this.AddListener();
        // This subscription is undone in RemoveEvt. Each Enter adds another handler for
        // "CloseWindow".
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", new EventManager.EventHandler(this.close));
        // InitData must run before InitDaysItem and ResetSigninNum, which both read
        // NowMonthDataList.
        this.InitData();
        this.InitDaysItem();
        this.ResetSigninNum((EventData)null);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // All three events are unsubscribed before itemList is nulled. A new delegate over the
        // same instance method compares equal in C# to the one passed at subscribe time.
        this.RemoveEvt();
        Util.DestroyList<UI_SignIn_Modify.ItemSignComp>(this.itemList);
        this.itemList = (List<UI_SignIn_Modify.ItemSignComp>)null;
    }

    private void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("ResetSigninItemState", new EventManager.EventHandler(this.ResetSigninNum));
        XSingleton<EventManager>.Singleton.Subscrib("ResetSigninItemList", new EventManager.EventHandler(this.ResetSigninItemList));
    }

    private void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSigninItemState", new EventManager.EventHandler(this.ResetSigninNum));
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSigninItemList", new EventManager.EventHandler(this.ResetSigninItemList));
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", new EventManager.EventHandler(this.close));
    }

    private void AddListener()
    {
        // Clearing first keeps a single click handler even when Enter runs more than once.
        this.backBtn.onClick.RemoveAllListeners();
        this.backBtn.onClick.AddListener(new UnityAction(this.CloseWindow));
    }

    /// <summary>
    /// Handler for the "CloseWindow" event. It ignores the event data and takes the same path as
    /// the back button.
    /// </summary>
    private void close(EventData ev)
    {
        this.CloseWindow();
    }

    public void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("signin/UI_SignIn");
    }

    private void InitData()
    {
        int num = global::CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        DateTime timeForDateTime = global::CodeHelper.getTimeForDateTime(XSingleton<LoginManager>.Singleton.serverTime);
        Dictionary<string, List<global::BRIRINIA.DataRegister>> dictionary = new Dictionary<string, List<global::BRIRINIA.DataRegister>>();
        List<global::BRIRINIA.DataRegister> dataRegisterList = global::BRIRINIA.DataRegister.getAllData();
        // Groups every DataRegister record by getGroup(), keeping table order within each group.
        for (int index = 0; index < dataRegisterList.Count; ++index)
        {
            if (!dictionary.ContainsKey(dataRegisterList[index].getGroup()))
                dictionary.Add(dataRegisterList[index].getGroup(), new List<global::BRIRINIA.DataRegister>());
            dictionary[dataRegisterList[index].getGroup()].Add(dataRegisterList[index]);
        }
        // The key is the server time's year, an underscore and its two-digit month, so month 7
        // gives a key ending in "_07". If no group has that key, the indexer throws
        // KeyNotFoundException and NowMonthDataList keeps its previous list.
        string key = timeForDateTime.Year + "_" + timeForDateTime.ToString("MM");
        this.NowMonthDataList = dictionary[key];
    }

    private void InitDaysItem()
    {
        // The component on SigninItem is only read for its parts, which serve as templates for the
        // clones below.
        UI_SigninItemCtrl component = this.SigninItem.GetComponent<UI_SigninItemCtrl>();
        List<Transform> sceneTransformList = new List<Transform>();
        TextMeshProUGUI titleDayStr1 = component.TitleDayStr;
        Image itemIcon1 = component.ItemIcon;
        TextMeshProUGUI itemNum1 = component.ItemNum;
        GameObject needSignin1 = component.NeedSignin;
        GameObject singinOver1 = component.SigninOver;
        GameObject needBuySigin1 = component.NeedBuySigin;
        GameObject blackSp1 = component.BlackSp;
        Button getSignin1 = component.GetSignin;
        Transform transform3 = component.card;
        global::BRIRINIA.DataRegister data = null;
        // Destroys the previous build's columns; their cells and cloned parts go with them as
        // children. The null check skips columns that Unity has already destroyed.
        for (int index = 0; index < this.columnList.Count; ++index)
        {
            if (this.columnList[index] != null)
                UnityEngine.Object.Destroy(this.columnList[index].gameObject);
        }
        this.columnList.Clear();
        this.itemList.Clear();
        // Nine columns, one per part. Their index fixes which part each column holds in the loop
        // below.
        for (int index = 0; index < 9; ++index)
        {
            Transform column = UnityEngine.Object.Instantiate<GameObject>(this.mGrid, Vector3.zero, Quaternion.identity, this.ItemParent.transform).transform;
            sceneTransformList.Add(column);
            this.columnList.Add(column);
        }
        // For each row, adds one ItemC cell to each column and clones one part into it: 0
        // NeedSignin, 1 card, 2 ItemIcon, 3 ItemNum, 4 TitleDayStr, 5 BlackSp, 6 GetSignin, 7
        // SigninOver, 8 NeedBuySigin. With 30 rows, each column ends with 30 cells.
        for (int index = 0; index < this.NowMonthDataList.Count; ++index)
        {
            data = this.NowMonthDataList[index];
            UI_SignIn_Modify.ItemSignComp itemSignComp = new UI_SignIn_Modify.ItemSignComp();
            Transform needSigninCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[0]).transform;
            itemSignComp.NeedSignin = UnityEngine.Object.Instantiate<GameObject>(needSignin1, Vector3.zero, Quaternion.identity, needSigninCell);
            Transform cardCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[1]).transform;
            itemSignComp.card = UnityEngine.Object.Instantiate<Transform>(transform3, Vector3.zero, Quaternion.identity, cardCell);
            Transform itemIconCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[2]).transform;
            itemSignComp.ItemIcon = UnityEngine.Object.Instantiate<Image>(itemIcon1, Vector3.zero, Quaternion.identity, itemIconCell).GetComponent<Image>();
            Transform itemNumCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[3]).transform;
            itemSignComp.ItemNum = UnityEngine.Object.Instantiate<TextMeshProUGUI>(itemNum1, Vector3.zero, Quaternion.identity, itemNumCell).GetComponent<TextMeshProUGUI>();
            Transform titleDayCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[4]).transform;
            itemSignComp.TitleDayStr = UnityEngine.Object.Instantiate<TextMeshProUGUI>(titleDayStr1, Vector3.zero, Quaternion.identity, titleDayCell).GetComponent<TextMeshProUGUI>();
            Transform blackSpCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[5]).transform;
            itemSignComp.BlackSp = UnityEngine.Object.Instantiate<GameObject>(blackSp1, Vector3.zero, Quaternion.identity, blackSpCell);
            Transform getSigninCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[6]).transform;
            itemSignComp.GetSignin = UnityEngine.Object.Instantiate<Button>(getSignin1, Vector3.zero, Quaternion.identity, getSigninCell).GetComponent<Button>();
            Transform signinOverCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[7]).transform;
            itemSignComp.SigninOver = UnityEngine.Object.Instantiate<GameObject>(singinOver1, Vector3.zero, Quaternion.identity, signinOverCell);
            Transform needBuySigninCell = UnityEngine.Object.Instantiate<GameObject>(this.ItemC, Vector3.zero, Quaternion.identity, sceneTransformList[8]).transform;
            itemSignComp.NeedBuySigin = UnityEngine.Object.Instantiate<GameObject>(needBuySigin1, Vector3.zero, Quaternion.identity, needBuySigninCell);
            // The row's id fills the format string fetched by GetWord to make the day label.
            itemSignComp.TitleDayStr.text = string.Format(CodeHelper.GetWord(110207), data.getId().ToString());
            itemSignComp.ItemNum.text = data.getNum().ToString();
            // Type 1 takes its icon from DataResource and type 3 from DataProp, both looked up by
            // getReward(). Any other type keeps the sprite cloned from the template.
            if (data.getType() == 1)
                AtlasHelper.SetTexture(itemSignComp.ItemIcon, global::BRIRINIA.DataResource.getData(data.getReward()).getIcon());
            else if (data.getType() == 3)
                AtlasHelper.SetTexture(itemSignComp.ItemIcon, global::BRIRINIA.DataProp.getData(data.getReward()).getIcon());
            this.itemList.Add(itemSignComp);
        }
        // All nine columns hold the same number of cells, so column 0's preferred height sets the
        // content height. The width delta stays 0.
        Vector2 preferredSize = Util.GetPreferredSize(sceneTransformList[0].gameObject);
        (this.ItemParent.transform as RectTransform).sizeDelta = new Vector2(0.0f, preferredSize.y);
    }

    /// <summary>
    /// Shows days signed over rows in the month, so sign 7 with 30 rows gives "7/30". The buyable
    /// count is the day of the month minus sign, less one more when signtime is below
    /// CodeHelper.zero's value for the server time. On day 10 with sign 7, that gives 3, or 2 in
    /// the second case.
    /// </summary>
    private void ResetSigninNum(EventData ev)
    {
        int sign = XSingleton<SigninManager>.Singleton.sign;
        int signbuy = XSingleton<SigninManager>.Singleton.signbuy;
        int signtime = XSingleton<SigninManager>.Singleton.signtime;
        int num = global::CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        this.SigninOverNum.text = sign.ToString() + "/" + this.NowMonthDataList.Count;
        DateTime timeForDateTime = global::CodeHelper.getTimeForDateTime(XSingleton<LoginManager>.Singleton.serverTime);
        if (signtime >= num)
            this.CanBuySigninNum.text = (timeForDateTime.Day - sign).ToString();
        else
            this.CanBuySigninNum.text = (timeForDateTime.Day - sign - 1).ToString();
    }

    /// <summary>
    /// Rebuilds the rows. The columns and cells from the previous build are destroyed and itemList
    /// is cleared before the new nine columns are created under ItemParent.
    /// </summary>
    private void ResetSigninItemList(EventData ev)
    {
        this.InitData();
        this.InitDaysItem();
        this.ResetSigninNum((EventData)null);
    }

    /// <summary>
    /// References to one row's cloned parts. Destroy only clears these references; the scene
    /// objects are destroyed along with their columns in InitDaysItem.
    /// </summary>
    private class ItemSignComp : IBObject
    {
        public TextMeshProUGUI TitleDayStr;
        public Image ItemIcon;
        public TextMeshProUGUI ItemNum;
        public GameObject NeedSignin;
        public GameObject SigninOver;
        public GameObject NeedBuySigin;
        public GameObject BlackSp;
        public Button GetSignin;
        public Transform card;
        public global::BRIRINIA.DataRegister mData;

        public void Destroy()
        {
            this.TitleDayStr = (TextMeshProUGUI)null;
            this.ItemIcon = (Image)null;
            this.ItemNum = (TextMeshProUGUI)null;
            this.NeedSignin = (GameObject)null;
            this.SigninOver = (GameObject)null;
            this.NeedBuySigin = (GameObject)null;
            this.BlackSp = (GameObject)null;
            this.GetSignin = (Button)null;
            this.card = (Transform)null;
            this.mData = (global::BRIRINIA.DataRegister)null;
        }
    }
}

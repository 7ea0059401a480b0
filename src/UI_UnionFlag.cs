/*
 * Lets a player pick a union flag from three emblem carousels and a colour slider, then either
 * hands the choice back to UI_Union or sends it to the server as a CEditFlag message. Enter fills
 * the carousels from the DataUnioflag table and counts how many entries of each type exist. Those
 * counts convert between table IDs and carousel indices in both directions. InitPanel stores the
 * starting IDs and centres each carousel. After that, the centre callbacks update FlagID1 to
 * FlagID3 and the preview images, and the slider drives FlagID4. InitPanel relies on the counts,
 * so it must run after Enter has built the carousels.
 */
using System.Collections.Generic;
using SyvaTro;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class UI_UnionFlag : BaseDialog
{
    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance returns null while no dialog exists.
    /// </summary>
    private static UI_UnionFlag _instance = null;

    public static UI_UnionFlag Instance()
    {
        return _instance;
    }

    public GameObject FlagEffectParent;

    public Button backBtn;

    public Button SendSelectFlagBtn;
    public Image diamondIconImage;
    public TextMeshProUGUI diamondRequiredText;

    /// <summary>
    /// Table IDs of the current left, middle and right emblems and the colour; they start at 1 and
    /// are overwritten by InitPanel, the carousel callbacks and SetColor.
    /// </summary>
    int FlagID1 = 1;
    int FlagID2 = 1;
    int FlagID3 = 1;
    int FlagID4 = 1;

    public CenterOnChildZoom mCenterOnChild1;
    public CenterOnChildZoom mCenterOnChild2;
    public CenterOnChildZoom mCenterOnChild3;

    public GameObject flag1;
    public GameObject flag2;
    public GameObject flag3;

    public Image leftFlagImage1;
    public Image leftFlagImage2;
    public Image leftFlagImage3;
    Image flag;

    public Button SetCreateBtn;

    Slider Slider;

    /// <summary>
    /// Counts of type 1, 2 and 3 entries found by InitDataLanguage; they stay zero until then, and
    /// they offset the middle and right carousel indices from table IDs.
    /// </summary>
    int type1Num = 0;
    int type2Num = 0;
    int type3Num = 0;

    GameObject FlagEffectObj;

    public override void Init()
    {
        base.Init();
        _instance = this;

        flag = root.transform.FindComponent<Image>("flag");
        // backBtn is replaced here by the child named close, so any inspector assignment is
        // ignored.
        backBtn = InterfaceHelper.GetComponent<Button>(root, "close");
        Slider = InterfaceHelper.GetComponent<Slider>(root, "Slider");
        Slider.onValueChanged.AddListener(setSlider);

        // Each carousel reports its centred index through these callbacks, which turn it back into
        // a table ID.
        mCenterOnChild1.RegisterCenterCb(CenterOnItem1);
        mCenterOnChild2.RegisterCenterCb(CenterOnItem2);
        mCenterOnChild3.RegisterCenterCb(CenterOnItem3);
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte44", FlagEffectParent.transform, Vector3.zero, Vector3.zero, false, this, 1, 0, "UI", null);
    }

    public override void Enter()
    {
        base.Enter();
        AddListener();
        InitDataLanguage();
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public override void Disable()
    {
        base.Disable();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        _instance = null;
    }

    private void AddListener()
    {
        // Clearing first keeps repeated Enter calls from stacking duplicate click handlers.
        backBtn.onClick.RemoveAllListeners();
        SetCreateBtn.onClick.RemoveAllListeners();
        SendSelectFlagBtn.onClick.RemoveAllListeners();

        SendSelectFlagBtn.onClick.AddListener(SendSelectFlag);
        SetCreateBtn.onClick.AddListener(CreateSetBtn);
        backBtn.onClick.AddListener(CloseWindow);
    }

    void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        // Unsubscribes before destroying, so a later CloseWindow event no longer reaches this
        // dialog.
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    void setSlider(float f)
    {
        // The float slider value is truncated to an int before use.
        SetColor((int)f);
    }
    public void InitPanel(int type, int flagID1 = 1, int flagID2 = 1, int flagID3 = 1, int flagID4 = 1)
    {
        SendSelectFlagBtn.gameObject.SetActive(false);
        diamondIconImage.gameObject.SetActive(false);
        diamondRequiredText.gameObject.SetActive(false);
        SetCreateBtn.gameObject.SetActive(false);
        // Type 1 shows only the create button, which returns the choice locally; any other type
        // shows the send button with the diamond cost read from DataValue entry 49.
        if (type == 1)
        {
            SetCreateBtn.gameObject.SetActive(true);
        }
        else
        {
            SendSelectFlagBtn.gameObject.SetActive(true);
            diamondIconImage.gameObject.SetActive(true);
            diamondRequiredText.gameObject.SetActive(true);

            diamondRequiredText.text = BRIRINIA.DataValue.getData(49).getNum().ToString();
        }

        FlagID1 = flagID1;
        FlagID2 = flagID2;
        FlagID3 = flagID3;
        FlagID4 = flagID4;

        SetFlagPath();
    }
    void SetFlagPath()
    {


        // Converts IDs back to carousel indices by removing the earlier types' counts: with 5 type
        // 1 entries, FlagID2 6 gives middle index 0.
        mCenterOnChild1.CenterOn(FlagID1 - 1);
        mCenterOnChild2.CenterOn(FlagID2 - 1 - type1Num);
        mCenterOnChild3.CenterOn(FlagID3 - 1 - type1Num - type2Num);

        // Colour entries sit 35 IDs after slider positions, so FlagID4 36 puts the slider at 1.
        SetColor(FlagID4 - 35);


    }

    void InitDataLanguage()
    {
        // The table lists emblems in ID order, and each type's running counter becomes that item's
        // carousel index. The final counters size each carousel.
        // The carousels are built once; a repeated Enter keeps the existing items and counters.
        if (type1Num + type2Num + type3Num > 0)
        {
            return;
        }
        List<BRIRINIA.DataUnioflag> unflag = BRIRINIA.DataUnioflag.getAllData();
        for (int i = 0; i < unflag.Count; i++)
        {
            BRIRINIA.DataUnioflag data = unflag[i];

            if (data.getType() == 1)
            {
                GameObject flagItem = Instantiate(flag1);
                flagItem.transform.SetParent(mCenterOnChild1.transform);
                // Items are turned 90 degrees about z, and their scale is reset because SetParent
                // keeps world scale by default.
                flagItem.transform.localEulerAngles = new Vector3(0, 0, 90);
                flagItem.transform.localScale = Vector3.one;
                flagItem.SetActive(true);
                AtlasHelper.SetTexture(flagItem.transform.Find("flag").GetComponent<Image>(), data.getIcon());
                // The running counter becomes the item's carousel index before it is incremented.
                flagItem.GetComponent<ChildZoomByPosition>().Init(type1Num);
                type1Num++;
            }
            if (data.getType() == 2)
            {
                GameObject flagItem = Instantiate(flag2);
                flagItem.transform.SetParent(mCenterOnChild2.transform);
                flagItem.transform.localEulerAngles = new Vector3(0, 0, 90);
                flagItem.transform.localScale = Vector3.one;
                flagItem.SetActive(true);
                AtlasHelper.SetTexture(flagItem.transform.Find("flag").GetComponent<Image>(), data.getIcon());
                flagItem.GetComponent<ChildZoomByPosition>().Init(type2Num);
                type2Num++;
            }
            if (data.getType() == 3)
            {
                GameObject flagItem = Instantiate(flag3);
                flagItem.transform.SetParent(mCenterOnChild3.transform);
                flagItem.transform.localEulerAngles = new Vector3(0, 0, 90);
                flagItem.transform.localScale = Vector3.one;
                flagItem.SetActive(true);
                AtlasHelper.SetTexture(flagItem.transform.Find("flag").GetComponent<Image>(), data.getIcon());
                flagItem.GetComponent<ChildZoomByPosition>().Init(type3Num);
                type3Num++;
            }
        }

        mCenterOnChild1.Init(type1Num);
        mCenterOnChild2.Init(type2Num);
        mCenterOnChild3.Init(type3Num);

    }
    void CenterOnItem1(int _index)
    {
        FlagID1 = _index + 1;
        BRIRINIA.DataUnioflag data = BRIRINIA.DataUnioflag.getData(FlagID1);
        AtlasHelper.SetTexture(leftFlagImage1, data.getIcon());
    }
    void CenterOnItem2(int _index)
    {
        // Inverse of SetFlagPath: middle index 0 with 5 type 1 entries selects table ID 6.
        FlagID2 = type1Num + _index + 1;
        BRIRINIA.DataUnioflag data = BRIRINIA.DataUnioflag.getData(FlagID2);
        AtlasHelper.SetTexture(leftFlagImage2, data.getIcon());
    }
    void CenterOnItem3(int _index)
    {
        FlagID3 = type1Num + type2Num + _index + 1;
        BRIRINIA.DataUnioflag data = BRIRINIA.DataUnioflag.getData(FlagID3);
        AtlasHelper.SetTexture(leftFlagImage3, data.getIcon());
    }

    void SetColor(int id)
    {
        // Setting Slider.value raises onValueChanged only when the value changes, so the call
        // coming from setSlider does not recurse further.
        Slider.value = id;

        Color color;

        // The colour entry's icon field is read as a hex colour string; slider value 2 reads entry
        // 37.
        ColorUtility.TryParseHtmlString("#"+ BRIRINIA.DataUnioflag.getData(id + 35).getIcon(), out color);
        flag.color = color;

		flag.material.color = color;

		FlagID4 = id + 35;
    }

    void CreateSetBtn()
    {
        // The choice goes to UI_Union only if that dialog exists; this dialog closes either way.
        if (UI_Union.Instance())
        {
            UI_Union.Instance().SetFlagOK(FlagID1, FlagID2, FlagID3, FlagID4);
        }
        CloseWindow();
    }

    //提交选择旗子
    void SendSelectFlag()
    {
        DiffFlag diffFlag = XSingleton<UnionManager>.Singleton.unionInfo.flag;
        // An unchanged flag shows tip 7114 and closes without sending anything.
        if (diffFlag.Left == FlagID1 && diffFlag.Middle == FlagID2 && diffFlag.Right == FlagID3 && diffFlag.Color == FlagID4)
        {
            CodeHelper.SimpleTips(7114);
            CloseWindow();
            return;
        }

        CEditFlag send_info = new CEditFlag();
        send_info.Flag = new DiffFlag();
        send_info.Flag.Left = FlagID1;
        send_info.Flag.Middle = FlagID2;
        send_info.Flag.Right = FlagID3;
        send_info.Flag.Color = FlagID4;

        // This method does not close the dialog after sending.
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(send_info, true, true, CType.CEditFlag);
    }
}

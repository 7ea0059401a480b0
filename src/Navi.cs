/*
 * Shows seven resource counts in children Text1 to Text7, in the order food, wood, iron, stone,
 * holy water, gold and diamond, each formatted by SetTextNumberPub. Start looks the texts up,
 * fills them once and subscribes to SDiff. A message only sets IsResetPanel, and the next Update
 * rereads all seven values and clears the flag. OnDestroy unregisters the callback.
 */
using UnityEngine;
using DG.Tweening;
using network.socket;
using UnityEngine.EventSystems;
using UnityEngine.U2D;
using TMPro;
using network;
using Org.Star.Io.Protobuf;

public class Navi : MonoBehaviour
{
    TextMeshProUGUI txt1;
    TextMeshProUGUI txt2;
    TextMeshProUGUI txt3;
    TextMeshProUGUI txt4;
    TextMeshProUGUI txt5;
    TextMeshProUGUI txt6;
    TextMeshProUGUI txt7;
    /// <summary>
    /// Set by the network callback and cleared by Update after refreshing.
    /// </summary>
    bool IsResetPanel = false;

    void Start()
    {
        txt1=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text1");
        txt2=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text2");
        txt3=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text3");
        txt4=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text4");
        txt5=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text5");
        txt6=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text6");
        txt7=InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform,"Text7");

        SetNumber();
        InitEvt();
    }

    void SetNumber()
    {
        // Each Text child is bound to a fixed resource, so reordering these lines changes which
        // count appears where.
        txt1.text=CodeHelper.SetTextNumberPub(CodeHelper.GetFood());
        txt2.text=CodeHelper.SetTextNumberPub(CodeHelper.GetWood());
        txt3.text=CodeHelper.SetTextNumberPub(CodeHelper.GetIron());
        txt4.text=CodeHelper.SetTextNumberPub(CodeHelper.GetStone());
        txt5.text=CodeHelper.SetTextNumberPub(CodeHelper.GetHolyWater());
        txt6.text=CodeHelper.SetTextNumberPub(CodeHelper.GetGlod());
        txt7.text=CodeHelper.SetTextNumberPub(CodeHelper.GetDiamond());
    }

    void InitEvt()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }

    void RemoveEvt()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }

    void ResetNaviInfoList(ProtoBean getuid)
    {
        IsResetPanel = true;
    }

    void Update()
    {
        // The refresh happens at most once per frame, however many SDiff messages arrived.
        if (IsResetPanel)
        {
            SetNumber();
            IsResetPanel = false;
        }
    }

    void OnDestroy()
    {
        // Undoes InitEvt, so the callback is no longer invoked after destruction.
        RemoveEvt();
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void Awake ()
    {

    }
}

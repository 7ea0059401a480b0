using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;
using TMPro;
using Org.Star.Io.Protobuf;

public class UI_UnionMainTechRecom : BaseDialog
{
   /// <summary>
   /// Template for the list rows. Each clone is attached to this prefab's own parent, so it must
   /// sit inside the list container. Only the clones are activated here.
   /// </summary>
   [SerializeField]
   private GameObject itemPrefab;
    private GameObject back;
    private TextMeshProUGUI title;
    private Text text;
    private GameObject sure;
    private TextMeshProUGUI sureText;
    private GameObject preCheck;
    /// <summary>
    /// Key of the highlighted tech. It starts as the union's stored tech, Check changes it, and
    /// Sure compares it with the stored value.
    /// </summary>
    private int curTechID;

    public override void Init()
    {
        base.Init();

        back = InterfaceHelper.FindChid(root, "bg/back");
        sure = InterfaceHelper.FindChid(root,"Button");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/titleText");
        text = InterfaceHelper.GetComponent<Text>(root, "Text");
        sureText = InterfaceHelper.GetComponent<TextMeshProUGUI>(root,"Button/Text");

        title.text = CodeHelper.GetWord(104145) + CodeHelper.GetWord(104142);
        text.text = CodeHelper.GetWord(104079);
        sureText.text = CodeHelper.GetWord(2);

        back.AddClickEvent(CloseWindow);
        sure.AddClickEvent(Sure);
        InitTech();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        back.RemoveClickEvent(CloseWindow);
        sure.RemoveClickEvent(Sure);
    }

    private void InitTech()
    {
        curTechID = XSingleton<UnionManager>.Singleton.unionInfo.tech;
        foreach (var tech in XSingleton<UnionManager>.Singleton.unionInfo.unionTech)
        {
            var go = Instantiate(itemPrefab);
            // The clone keeps its world transform when reparented, so resetting its local position
            // and scale afterwards sizes it to the container.
            go.transform.parent = itemPrefab.transform.parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            var checkGo = InterfaceHelper.FindChid(go.transform, "check");
            // Only the row whose key equals the stored tech starts checked and is kept in
            // preCheck. If no key matches, preCheck stays null until the first click.
            if (tech.Key == curTechID)
            {
                checkGo.SetActive(true);
                preCheck = checkGo;
            }
            else
            {
                checkGo.SetActive(false);
            }
            var text = InterfaceHelper.GetComponent<Text>(go.transform, "Text");
            var data = DataUniontech.getData(tech.Key);
            var name = CodeHelper.GetWord(data.getName());
            // The label is the tech name, then "[" and its level, a localized word and "]". For
            // example, level 3 gives name[3, the word, then ].
            text.text = $"{name}[{tech.Value.Lv}" + CodeHelper.GetWord(50720) + "]";
            // The row's name carries the tech key, so Check can get the id back by parsing it.
            go.name = tech.Key.ToString();
            go.SetActive(true);
        }
    }

    private void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    /// <summary>
    /// Ignores a row name that does not parse as an int or that equals the current selection.
    /// Otherwise it moves the check mark from preCheck to the clicked row.
    /// </summary>
    public void Check(GameObject o)
    {
        int id = 0;
        bool isSuccess = int.TryParse(o.name, out id);
        if (!isSuccess)
        {
            return;
        }
        if (curTechID == id)
        {
            return;
        }
        curTechID = id;
        if (preCheck != null)
        {
            preCheck.SetActive(false);
        }
        var checkGo = InterfaceHelper.FindChid(o.transform, "check");
        checkGo.SetActive(true);
        preCheck = checkGo;
    }

    private void Sure()
    {
        // The dialog is closed first. A CEditTech request is sent only if the selection differs
        // from the stored tech: with 3 stored, picking 5 sends Id 5, and picking 3 sends nothing.
        CloseWindow();
        if (curTechID == XSingleton<UnionManager>.Singleton.unionInfo.tech)
        {
            return;
        }
        var eTech = new Org.Star.Io.Protobuf.CEditTech();
        eTech.Id = curTechID;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(eTech, true, false, CType.PUnionDiff);
    }
}

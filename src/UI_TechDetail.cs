/*
 * Shows a dialog that lists, level by level, the effects of one technology. Init finds the UI
 * nodes, sets the three header texts and subscribes to the "TechLookDetail" event. That event's
 * payload is the technology id. The handler gathers the matching DataTechgrow rows, destroys any
 * cards already shown, and clones the template card once per row. Enter wires the close button and
 * empties the row list, and both closing and destroying the dialog undo the button listener and
 * the event subscription.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;

public class UI_TechDetail : BaseDialog {

    Button black;

    /// <summary>
    /// Template card under content. The cleanup loop destroys only active children, so the template
    /// survives as long as it stays inactive.
    /// </summary>
    GameObject itemPrefab;

    GameObject content;

    int infoID;

    bool isClone;

    TextMeshProUGUI title;

    TextMeshProUGUI lv;

    TextMeshProUGUI eff;

    /// <summary>
    /// DataTechgrow rows whose getId equals the requested id, one card per entry. Only Enter clears
    /// it, so a second event in the same opening appends to it.
    /// </summary>
    List<BRIRINIA.DataTechgrow> dic = new List<BRIRINIA.DataTechgrow>();

    public override void Init()
    {
        base.Init();
        black = root.Find("info/closeBtn1").GetComponent<Button>();
        itemPrefab = root.Find("info/Scroll View/Viewport/content/card").gameObject;
        content = root.Find("info/Scroll View/Viewport/content").gameObject;


        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/titleText");
        lv = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/titleList/level");
        eff = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "info/titleList/effect");

        title.text = CodeHelper.GetWord(110319);
        lv.text = CodeHelper.GetWord(50712);
        eff.text = CodeHelper.GetWord(110320);


        // The subscription is made once, in Init. Both closeHander and OnDestroy remove it.
        XSingleton<EventManager>.Singleton.Subscrib("TechLookDetail", eventHandler);
      
       
    }

    void eventHandler(EventData ev)
    {
        // The payload must be a boxed int. Any other type throws InvalidCastException on unboxing.
        infoID = (int)(ev.data);

        var infos = BRIRINIA.DataTechgrow.getAllData();
        foreach (BRIRINIA.DataTechgrow info in infos)
        {
            if (info.getId() == infoID)
            {
                dic.Add(info);
            }
        }
        isClone = true;

        if (isClone)
        {
            // Removes the cards from an earlier event. Destroy takes effect at the end of the
            // frame, so childCount does not shrink while this loop runs.
            for (int i = 0; i < content.transform.childCount; i++)
            {
                if (content.transform.GetChild(i).gameObject.activeSelf == true)
                {
                    Destroy(content.transform.GetChild(i).gameObject);
                }

            }
            isClone = false;
        }


        if (!isClone)
        {
            // i runs from 1 to dic.Count and serves as the level. For example, three matching rows
            // give cards labelled 1, 2 and 3, each reading getData(infoID, i) for its effect,
            // while every card shows the same description.
            for (int i = 1; i <= dic.Count; i++)
            {
                GameObject card = Instantiate(itemPrefab);
                card.transform.parent = itemPrefab.transform.parent;
                card.transform.localScale = Vector3.one;
                card.transform.localPosition = Vector3.zero;
                card.SetActive(true);

                Text lvs = InterfaceHelper.GetComponent<Text>(card.transform, "level");
                lvs.text = i.ToString();
                Text cont = InterfaceHelper.GetComponent<Text>(card.transform, "content");
                cont.text = CodeHelper.GetWord(BRIRINIA.DataNormaltech.getData(infoID).getDes());
                TextMeshProUGUI efct = InterfaceHelper.GetComponent<TextMeshProUGUI>(card.transform, "greenText");
                efct.text = BRIRINIA.DataTechgrow.getData(infoID, i).getEffect();
            }      
            isClone = true;
        }
      
    }

    public override void Enter()
    {
        base.Enter();
        black.onClick.AddListener(closeHander);
        // Starts each opening with an empty row list before the next event fills it.
        dic.Clear();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        black.onClick.RemoveListener(closeHander);
        XSingleton<EventManager>.Singleton.unSubscrib("TechLookDetail", eventHandler);
    }

    void closeHander()
    {
        // Does the same listener and subscription cleanup as OnDestroy.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        black.onClick.RemoveListener(closeHander);
        XSingleton<EventManager>.Singleton.unSubscrib("TechLookDetail", eventHandler);
    }
}

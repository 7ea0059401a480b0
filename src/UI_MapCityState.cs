/*
 * Builds a dialog listing map cities from DataMapcity, with one card per entry except id 3001.
 * Each card shows the name, a coloured prestige title, the coordinates and a go-to button. Init
 * builds the cards and Enter wires the close button. GotoHandler moves the world map to a card's
 * coordinates, opens the map, destroys the world-map-info window and closes this dialog. Each
 * card's GameObject name is its index in m_dm, which lets the handler find the row again, and
 * OnDestroy clears the list and destroys the cards.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using BRIRINIA;
using SyvaTro;
using UnityEngine.Events;
using TMPro;
using Org.Star.Io.Protobuf;

public class UI_MapCityState : BaseDialog
{
    GameObject closeBtn;
    /// <summary>
    /// Template card; Init clones it under the template's own parent and never changes the template
    /// itself.
    /// </summary>
    [SerializeField]
    GameObject item;
    /// <summary>
    /// Cards keyed by their index in m_dm. The skipped entry gets no key, so the keys can have a
    /// gap.
    /// </summary>
    Dictionary<int, GameObject> m_posCard = new Dictionary<int, GameObject>();
    List<DataMapcity> m_dm;
    public override void Init()
    {
        base.Init();

        Transform bgTransform = root.Find("bg");
        closeBtn = InterfaceHelper.FindChid(bgTransform, "close");
        TextMeshProUGUI title = InterfaceHelper.GetComponent<TextMeshProUGUI>(bgTransform, "title");
        title.text = CodeHelper.GetWord(50723);

        Transform infobgTransform = bgTransform.Find("infoBg");
        InterfaceHelper.GetComponent<Text>(infobgTransform, "Text1").text = CodeHelper.GetWord(50724);
        InterfaceHelper.GetComponent<Text>(infobgTransform, "Text2").text = CodeHelper.GetWord(50725);
        InterfaceHelper.GetComponent<Text>(infobgTransform, "Text3").text = CodeHelper.GetWord(50726);
        
        m_dm = DataMapcity.getAllData();
        // An empty list builds no cards.
        if (m_dm.Count > 0)//加成
        {
            for (int i = 0; i < m_dm.Count; i++)
            {
                if (m_dm[i].getId() != 3001)
                {
                    GameObject go = GameObject.Instantiate(item);
                    go.transform.parent = item.transform.parent;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                    // The card is named after its index in m_dm, and GotoHandler parses that name
                    // back to find the row.
                    go.name = i.ToString();
                    InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "name").text = CodeHelper.GetWord(m_dm[i].getName());


                    DiffPolis pinfo = null;
                    int lv = 1;
                    // Level defaults to 1 when m_polis has no entry for this city's gift key.
                    if (XSingleton<UI_MapModel>.Singleton.m_polis.TryGetValue(m_dm[i].getGift(), out pinfo))
                    {
                        lv = (int)pinfo.Lv;
                    }
                    DataPrestigelevel dpl = DataPrestigelevel.getData(lv);

                    // The title colour is picked for prestige levels 1 to 6. Any other level
                    // leaves the template's hero text unchanged.
                    if (dpl.getLevel() == 1)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#919191>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }
                    else if (dpl.getLevel() == 2)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#FFFFFF>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }
                    else if (dpl.getLevel() == 3)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#7CFC00>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }
                    else if (dpl.getLevel() == 4)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#436EEE>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }
                    else if (dpl.getLevel() == 5)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#9B30FF>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }
                    else if (dpl.getLevel() == 6)
                    {
                        InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "hero").text = "<color=#EE7621>" + CodeHelper.GetWord(dpl.getName()) + "</color>";
                    }


                    InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "pos").text = "X：" + m_dm[i].getX() + " Y：" + m_dm[i].getY();

                    ExtensionUtil.AddClickEvent(InterfaceHelper.FindChid(go.transform, "gotobtn"), GotoHandler);
                    go.SetActive(true);
                    m_posCard.Add(i, go);
                }
            }
        }
    }
    
    public override void Enter()
    {
        base.Enter();
        // The close click is wired in Enter rather than Init.
        ExtensionUtil.AddClickEvent(closeBtn, CloseHandler);
    }
    private void GotoHandler(BaseEventData evt)
    {
        // The row index comes from the name of the clicked button's parent, which Init set to the
        // m_dm index.
        string name = evt.selectedObject.transform.parent.name;
        XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(m_dm[int.Parse(name)].getX(), m_dm[int.Parse(name)].getY(), null, true);
        CodeHelper.OpenOrCloseMap(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("map/UI_WorldMapInfo");
        CloseHandler(null);
    }
    public override void Disable()
    {
        base.Disable();
    }
    private void ClearCard()
    {
        // Destroys each card's GameObject and then empties the map; with no cards, only the clear
        // runs.
        if (m_posCard == null) return;
        if (m_posCard.Count > 0)
        {
            foreach (var card in m_posCard.Keys)
            {
                Destroy(m_posCard[card]); 
            }
        }
        m_posCard.Clear();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // m_dm is null until Init assigns it, hence the check.
        if (m_dm != null)
        {
            m_dm.Clear();
        }
        ClearCard();
    }
    void CloseHandler(BaseEventData evt)
    {
        // Destroys the dialog by the GameObject name of this component.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    public override void Tick(float deltaTime)
    {
        
    }
}

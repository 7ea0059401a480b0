/*
 * Lists the map positions saved in UI_MapModel.bigMapSave and lets the player rename, delete or
 * travel to each one. Init binds the widgets, sets the texts, asks the model for the saved
 * positions and subscribes Refresh to the "MapPosTip" event. Refresh rebuilds every card from
 * bigMapSave, and only Refresh changes the list. Each card is a clone of the item template named
 * after its index. The rename, delete and goto handlers turn that name back into the index and use
 * it to look up m_posData and m_oldDec.
 */
using SyvaTro;
using BRIRINIA;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_MapPosTip : BaseDialog
{
    private GameObject closeBtn;

    private GameObject allDelBtn;

    private Text Prompt1;

    private Text Prompt2;

    private TextMeshProUGUI title;

    private TextMeshProUGUI num;

    private TextMeshProUGUI allDelTxt;

    /// <summary>
    /// Card index to parsed position; its keys match the clone names that the handlers parse.
    /// </summary>
    private Dictionary<int, SavePosData> m_posData = new Dictionary<int, SavePosData>();

    /// <summary>
    /// Card index to the card's clone, kept so ClearCard can destroy every card before a rebuild.
    /// </summary>
    private Dictionary<int, GameObject> m_posCard = new Dictionary<int, GameObject>();

    /// <summary>
    /// Last accepted description per card index, compared on end of edit and restored when the new
    /// text is too long.
    /// </summary>
    private List<string> m_oldDec = new List<string>();

    [SerializeField]
    private GameObject item;

    public override void Init()
    {
        base.Init();
        Transform root = base.root.Find("bg");
        closeBtn = InterfaceHelper.FindChid(root, "close");
        allDelBtn = InterfaceHelper.FindChid(root, "alldelBtn");
        num = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "num");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "title");
        Transform transform = root.Find("infoBg");
        Prompt1 = InterfaceHelper.GetComponent<Text>(transform, "Text1");
        Prompt2 = InterfaceHelper.GetComponent<Text>(transform, "Text2");
        allDelTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "alldelBtn/Text");
        title.text = CodeHelper.GetWord(50701);
        Prompt1.text = CodeHelper.GetWord(50702);
        Prompt2.text = CodeHelper.GetWord(50703);
        allDelTxt.text = CodeHelper.GetWord(50706);
        // The list stays empty until a "MapPosTip" event runs Refresh.
        XSingleton<UI_MapModel>.Singleton.SendCGetSavePos();
        XSingleton<EventManager>.Singleton.Subscrib("MapPosTip", Refresh);
    }

    private void Refresh(EventData ev)
    {
        // All three collections are reset so indices restart at 0 and the Add calls below cannot
        // meet a duplicate key.
        m_posData.Clear();
        m_oldDec.Clear();
        ClearCard();
        // Shows the entry count over the value from DataValue 6, e.g. 3 entries and a value of 10
        // give "3/10".
        num.text = XSingleton<UI_MapModel>.Singleton.bigMapSave.Count + "/" + DataValue.getData(6).getNum();
        if (XSingleton<UI_MapModel>.Singleton.bigMapSave.Count <= 0)
        {
            return;
        }
        int index = 0;
        using (Dictionary<string, string>.KeyCollection.Enumerator enumerator = XSingleton<UI_MapModel>.Singleton.bigMapSave.Keys.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                SavePosData value = default(SavePosData);
                value.m_Dec = XSingleton<UI_MapModel>.Singleton.bigMapSave[current];
                // Keys have the form "x_y", so "120_45" gives m_ax "120" and m_ay "45"; a key
                // without '_' would throw at array[1].
                string[] array = current.Split('_');
                value.m_ax = array[0];
                value.m_ay = array[1];
                m_posData.Add(index, value);
                GameObject tempclone = UnityEngine.Object.Instantiate(item);
                // Parenting to the template's parent places each clone in the same container as
                // the template.
                tempclone.transform.parent = item.transform.parent;
                tempclone.transform.localPosition = Vector3.zero;
                tempclone.transform.localScale = Vector3.one;
                // The name is the index as text, which is how both click handlers and the edit
                // listener find this card's data.
                tempclone.name = index.ToString();
                m_oldDec.Add(value.m_Dec);
                InputField decimg = InterfaceHelper.GetComponent<InputField>(tempclone.transform, "decimg/InputField");
                decimg.text = value.m_Dec;
                // On end of edit nothing happens if the text is unchanged. Text longer than the
                // DataValue 7 limit, counted in Encoding.Default bytes so one character may count
                // as several, is rejected with a tip and reverted. Any other change is stored and
                // sent.
                decimg.onEndEdit.AddListener(delegate
                {
                    if (m_oldDec[int.Parse(tempclone.name)] != decimg.text)
                    {
                        if (Encoding.Default.GetBytes(decimg.text).Length > DataValue.getData(7).getNum())
                        {
                            CodeHelper.SimpleTips(50911);
                            decimg.text = m_oldDec[int.Parse(tempclone.name)];
                        }
                        else
                        {
                            m_oldDec[int.Parse(tempclone.name)] = decimg.text;
                            // Coordinates are parsed from the strings kept in value, so a key part
                            // that is not an integer throws here.
                            XSingleton<UI_MapModel>.Singleton.SendCSavePos(decimg.text, int.Parse(value.m_ax), int.Parse(value.m_ay));
                        }
                    }
                });
                TextMeshProUGUI component = InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "x_pos");
                component.text = "X:" + value.m_ax;
                TextMeshProUGUI component2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "y_pos");
                component2.text = "Y:" + value.m_ay;
                TextMeshProUGUI component3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tempclone.transform, "delbtn/Text");
                component3.text = CodeHelper.GetWord(50705);
                GameObject gameObject = InterfaceHelper.FindChid(tempclone.transform, "delbtn");
                // Both handlers read the card name from the clicked object's parent, so delbtn and
                // gotobtn must be direct children of the card.
                gameObject.AddClickEvent(DelHandler);
                GameObject gameObject2 = InterfaceHelper.FindChid(tempclone.transform, "gotobtn");
                TextMeshProUGUI component4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(gameObject2.transform, "Text");
                component4.text = CodeHelper.GetWord(50704);
                gameObject2.AddClickEvent(GotoHandler);
                tempclone.SetActive(true);
                m_posCard.Add(index, tempclone);
                index++;
            }
        }
    }

    /// <summary>
    /// Destroys every card clone, then empties the map so the next Refresh can reuse indices from
    /// 0.
    /// </summary>
    private void ClearCard()
    {
        if (m_posCard == null)
        {
            return;
        }
        if (m_posCard.Count > 0)
        {
            using (Dictionary<int, GameObject>.KeyCollection.Enumerator enumerator = m_posCard.Keys.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    UnityEngine.Object.Destroy(m_posCard[current]);
                }
            }
        }
        m_posCard.Clear();
    }

    private void DelHandler(BaseEventData evt)
    {
        // Only sends the delete request; the card remains until a Refresh rebuilds the list.
        SavePosData savePosData = m_posData[int.Parse(evt.selectedObject.transform.parent.name)];
        XSingleton<UI_MapModel>.Singleton.SendCDeleteSavePos(int.Parse(savePosData.m_ax), int.Parse(savePosData.m_ay));
    }

    private void GotoHandler(BaseEventData evt)
    {
        SavePosData savePosData = m_posData[int.Parse(evt.selectedObject.transform.parent.name)];
        // Moves the map to the saved coordinates, then closes this dialog.
        XSingleton<MapManager>.Singleton.MoveTarHandler(int.Parse(savePosData.m_ax), int.Parse(savePosData.m_ay), null, true);
        CloseHandler(null);
    }

    public override void Enter()
    {
        base.Enter();
        // The close and all-delete buttons get their click handlers on Enter, not in Init.
        closeBtn.AddClickEvent(CloseHandler);
        allDelBtn.AddClickEvent(AllDelHandler);
    }

    private void AllDelHandler(BaseEventData evt)
    {
        // Coordinates -1,-1 are what the all-delete button sends instead of a real position.
        XSingleton<UI_MapModel>.Singleton.SendCDeleteSavePos(-1, -1);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        if (m_posData != null)
        {
            m_posData.Clear();
        }
        ClearCard();
        // Unsubscribing keeps the event from calling Refresh after the dialog is gone.
        XSingleton<EventManager>.Singleton.unSubscrib("MapPosTip", Refresh);
    }

    private void CloseHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(base.name);
    }

    public override void Tick(float deltaTime)
    {
    }

    /// <summary>
    /// Holds a description and its coordinates, kept as strings and parsed to int each time a
    /// request needs them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    private struct SavePosData
    {
        public string m_Dec
        {
            get;
            set;
        }

        public string m_ax
        {
            get;
            set;
        }

        public string m_ay
        {
            get;
            set;
        }
    }
}

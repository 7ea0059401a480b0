/*
 * Drives a popup for an empty map tile: InitData shows the map manager's current position, places
 * a selection frame model on that cell and sets a fixed name. Buttons start city migration there,
 * share the position in chat or save it under that name, and disabling the popup hides the frame.
 */
using UnityEngine;
using TMPro;
using Gameplay;
using SyvaTro;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using network;

public class VacantLandHandler : MonoBehaviour
{
    public GameObject addBtn;
    public GameObject iconbg1Btn;
    public GameObject sharebtn;
    /// <summary>
    /// Selection frame created in InitData; OnDisable hides it rather than destroying it.
    /// </summary>
    public GameObject square;
    public TextMeshProUGUI iconbgname1;
    public TextMeshProUGUI iconbgname2;
    public Text m_name;
    public TextMeshProUGUI m_pos;

    void Start()
    {
        ExtensionUtil.AddClickEvent(addBtn, this.AddHandler);
        ExtensionUtil.AddClickEvent(iconbg1Btn, this.IconBgHandler1);
        ExtensionUtil.AddClickEvent(sharebtn, this.SharebtnHandler);

    }

    void OnDisable()
    {
        if (square != null)
        {
            square.SetActive(false);
        }
    }

    public void InitData()
    {
        iconbgname1.text = CodeHelper.GetWord(104667);
        iconbgname2.text = CodeHelper.GetWord(104668);
        // Shows the position values as they are, while the id below truncates them to ints.
        m_pos.text = "X:" + XSingleton<WorldMap.MapManager>.Singleton.m_pos.x + " Y:" + XSingleton<WorldMap.MapManager>.Singleton.m_pos.y;
        // Cell id is y*1000+x, e.g. x 12 and y 5 give 5012.
        int id = (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.x;
        square = XSingleton<WorldMap.MapManager>.Singleton.CreateCityModel(true, MapConfig.SEL_FRAME , id);
        m_name.text = CodeHelper.GetWord(50736);
    }
    private void SharebtnHandler(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);

        XSingleton<ChatManager>.Singleton.SharingPos((int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.x, (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.y);
    }
    
    private void IconBgHandler1(BaseEventData evt)
    {
        // ClearClickTip is published first so the tip is cleared before the migration handler
        // runs.
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        XSingleton<WorldMap.MapManager>.Singleton.MigratedCityHandler();
    }
	
    private void AddHandler(BaseEventData evt)
    {
        XSingleton<WorldMap.MapManager>.Singleton.MapSavePos(m_name.text);
    }
	
    private void OnDestroy()
    {
        if (addBtn)
        {
            ExtensionUtil.removeClickEvent(addBtn, this.AddHandler);
        }
		
        if (iconbg1Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg1Btn, this.IconBgHandler1);
        }

        if (sharebtn)
        {
            ExtensionUtil.removeClickEvent(sharebtn, SharebtnHandler);
        }
        
    }
}

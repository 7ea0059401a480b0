/*
 * Shows one main-city event row and forwards clicks on it. Init first finds and hides the optional
 * child labels and button image. It then takes the event's type category and, together with the
 * completion flag, picks a colour and decides which of those children to show. Finally it
 * registers a click that hands the stored event data to MainCityEvents. SetCutdownTime writes the
 * remaining time into the des1 label and can be called again to refresh it. OnDestroy removes the
 * click handler and releases the data.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SyvaTro;

public class MainCityEventItem : MonoBehaviour
{
    private CityEventData _data;
    private Text des;
    private Text des1;
    private Text otxt;
    private GameObject btnimg;

    /// <summary>
    /// The colours are indexed by MainCityEvents.EventType values. The last entry is the fallback
    /// for any row that falls through to the final else branch.
    /// </summary>
    static Color[] EVENT_COLOR = { new Color(71f / 255f, 156f / 255f, 51f / 255f), new Color(255f / 255f, 48f / 255f, 0), new Color(1f, 129f / 255f, 74f / 255f), new Color(131f / 255f, 131f / 255f, 131f / 255f) };

    public void Init(CityEventData data, bool isComplete)
    {
        _data = data;
        des = transform.FindComponent<Text>("des");
        if (transform.Find("otxt") != null)
        {
            otxt = InterfaceHelper.GetComponent<Text>(transform, "otxt");
            otxt.gameObject.SetActive(false);
        }
        if (transform.Find("btnimg") != null)
        {
            btnimg = transform.Find("btnimg").gameObject;
            btnimg.SetActive(false);
        }

        if (transform.Find("des1") != null)
        {
            des1 = InterfaceHelper.GetComponent<Text>(transform, "des1");
            des1.gameObject.SetActive(false);
        }

        // The hundreds part of the type code, minus one, gives the category index. For example,
        // type 203 becomes 203 / 100 - 1 = 1.
        int eventType = (_data.evt.getType() / 100) - 1;
        if (eventType == (int)MainCityEvents.EventType.Complete)
        {
            des.text = CodeHelper.GetWord(_data.evt.getDes());
            des.color = EVENT_COLOR[(int)MainCityEvents.EventType.Complete];
        }
        else if (eventType == (int)MainCityEvents.EventType.Information && !isComplete)
        {
            des.text = CodeHelper.GetWord(_data.evt.getDes());
            des.color = EVENT_COLOR[(int)MainCityEvents.EventType.Information];
            des1.color = EVENT_COLOR[(int)MainCityEvents.EventType.Information];
            des1.gameObject.SetActive(true);
            btnimg.SetActive(false);
            SetCutdownTime();
        }
        else if (eventType == (int)MainCityEvents.EventType.Wait && !isComplete)
        {
            des.text = CodeHelper.GetWord(_data.evt.getDes());
            des.color = EVENT_COLOR[(int)MainCityEvents.EventType.Wait];
            des1.color = EVENT_COLOR[(int)MainCityEvents.EventType.Wait];
            des1.gameObject.SetActive(true);
            btnimg.SetActive(true);
            SetCutdownTime();
        }
        else
        {
            des.text = CodeHelper.GetWord(_data.evt.getDes());
            des.color = EVENT_COLOR[EVENT_COLOR.Length - 1];
            otxt.gameObject.SetActive(true);
        }
        gameObject.AddClickEvent(ClickItem);
    }

    public void SetCutdownTime()
    {
        if (_data != null && _data.startBacktime)
        {
            int now = XSingleton<LoginManager>.Singleton.serverTime;
            // The remaining time is start plus duration minus the server's current time. For
            // example, 1000 + 600 - 1300 gives 300 seconds, and a negative result is clamped to 0
            // below. When startBacktime is false, des1 keeps whatever text it already had.
            int time = _data.startime + _data.slasttime - now;
            time = time < 0 ? 0 : time;
            string timeStr = CodeHelper.ConvertTimeToHours(time);
            des1.text = CodeHelper.GetWord(112001) + timeStr;
        }

    }

    private void ClickItem()
    {
        MainCityEvents.Instance().ClickItem(_data);
    }

    void OnDestroy()
    {
        gameObject.RemoveClickEvent(ClickItem);
        _data = null;
    }
}

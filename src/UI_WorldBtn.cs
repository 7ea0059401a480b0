/*
 * On click, reads two integers from m_btn's name (split on '_'), picks a random point between each
 * value and 40 above it, moves the world map target and camera there, and publishes "WorldMap".
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
[RequireComponent(typeof(Button))]
public class UI_WorldBtn : MonoBehaviour
{
    private string windowName = string.Empty;

    public GameObject m_btn;
    int ax = 0;
    int ay = 0;
    void Start()
    {
        // The click is registered on this object, but the coordinates come from m_btn's name.
        gameObject.AddClickEvent(OpenWindow);
    }

    public void OpenWindow()
    {
        string name = m_btn.name;
        // Example: a name "100_200" gives x between 100 and 140 and y between 200 and 240.
        string[] m_strName = name.Split('_');
        ax = Util.GetRandomValue(int.Parse(m_strName[0]), int.Parse(m_strName[0]) + 40);
        ay = Util.GetRandomValue(int.Parse(m_strName[1]), int.Parse(m_strName[1]) + 40);
        XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(ax, ay, null, false);
        XSingleton<WorldMap.MapManager>.Singleton.SetCameraPos(ax, ay);
        XSingleton<EventManager>.Singleton.Publish(new EventData("WorldMap"));
    }
}

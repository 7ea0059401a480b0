/*
 * Pools MapMenu instances cloned from a hidden template child named "pos" under the map manager's
 * menu canvas, and keeps a byte-keyed color table. Init must run first: it attaches the canvas to
 * the 2D camera, captures and hides the template, and fills the colors. GetMapMenu reuses an
 * inactive pooled menu before cloning a new one. ClearMenu deactivates every menu so it returns to
 * the pool, while Clear destroys them and empties both collections.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using WorldMap;
public class MapMenuPool : XSingleton<MapMenuPool> {


    List<MapMenu> m_mapMenu = new List<MapMenu>();

    public Canvas canvas;

    public RectTransform canvasRect;

    MapMenu pos;

    public Dictionary<byte, Color> m_color = new Dictionary<byte, Color>();


    public void Init()
    {

        canvas = XSingleton<MapManager>.Singleton.m_mapMenu.GetComponent<Canvas>();

        canvas.worldCamera = Engine.Camera2D;

        canvas.planeDistance = 1600;

        canvasRect = canvas.GetComponent<RectTransform>();

        pos = XSingleton<MapManager>.Singleton.m_mapMenu.transform.Find("pos").gameObject.GetComponent<MapMenu>();

        pos.transform.gameObject.SetActive(false);

        // Keys 0, 1 and 2 are added with Dictionary.Add, so a second Init without Clear in between
        // throws on the duplicate key.
        m_color.Add(0, new Color(0.51f, 1f, 0.03f, 1));

        m_color.Add(1, new Color(0.27f, 0.86f, 0.94f, 1));

        m_color.Add(2, new Color(1, 0.83f, 0.29f, 1));

    }


    public MapMenu GetMapMenu()
    {
        // An inactive object counts as free, and the first one in list order is returned.
        foreach (MapMenu m in m_mapMenu)
        {
            if (!m.gameObject.activeSelf)
            {
                return m;
            }
        }


        return CreateMapMenu();
    }

    float zoomOff = 1;
    MapMenu CreateMapMenu()
    {
        MapMenu t = null;

        // The template was deactivated in Init, so each clone also starts inactive and the caller
        // has to activate it.
        t = UnityEngine.Object.Instantiate(pos);

        t.gameObject.transform.SetParent(XSingleton<MapManager>.Singleton.m_mapMenu.transform);

        t.gameObject.transform.localPosition = Vector3.zero;

        t.gameObject.transform.localScale = Vector3.one;

        t.InitMenu();

        m_mapMenu.Add(t);

        return t;
    }

    public void ClearMenu()
    {
        foreach (MapMenu m in m_mapMenu)
        {
            m.gameObject.SetActive(false);
        }
    }

    public void Clear() {

        foreach (MapMenu m in m_mapMenu)
        {
            UnityEngine.Object.Destroy(m.gameObject);
        }

        m_mapMenu.Clear();
        m_color.Clear();
    }

    public void SetSizeByCameraZoom(float zoom) {

    }
}

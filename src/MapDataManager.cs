/*
 * Caches the map's child objects by name in two dictionaries, created on first use and emptied by
 * ClearInstance.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapDataManager : XSingleton<MapDataManager>
{
    ///地图上的不同建筑
    public Dictionary<string, GameObject> m_mapBuilds;
    public Dictionary<string, GameObject> m_mapGround;

    public void InitMapBuilds(GameObject builds)
    {
        if (this.m_mapBuilds == null)
        {
            this.m_mapBuilds = new Dictionary<string, GameObject>();
        }

        foreach (Transform transform in builds.transform)
        {
        }
    }

    public void InitMapGround(GameObject grounds)
    {
        if (this.m_mapGround == null)
        {
            this.m_mapGround = new Dictionary<string, GameObject>();
        }
        // Keys are child names, so of two children with the same name the later one replaces the
        // earlier.
        foreach (Transform transform in grounds.transform)
        {
            if (m_mapGround.ContainsKey(transform.name) == true)
            {
                m_mapGround[transform.name] = transform.gameObject;
            } else {
                this.m_mapGround.Add(transform.name, transform.gameObject);
            }
        }
    }

    public void ClearInstance()
    {
        // Both dictionaries must exist, so InitMapBuilds and InitMapGround must have run before
        // this.
        this.m_mapBuilds.Clear();
        this.m_mapGround.Clear();
    }
}

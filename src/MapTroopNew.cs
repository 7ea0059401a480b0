/*
 * A map troop with no movement of its own: the caller sets its position through UpdataPos, which
 * runs the completion callback once the elapsed time reaches the duration. UpdataDurtime lets the
 * caller move that deadline.
 */
using UnityEngine;
using static StateFunc;

public class MapTroopNew : MonoBehaviour
{
    public moveFunc m_complete;

    float _durtime;

    public void Init()
    {
        m_complete = null;
        StopNav();
    }

    public void StartNav(Vector3 target, Vector3 center, float durtime, moveFunc complete = null)
    {
        this._durtime = durtime;
        this.m_complete = complete;
        transform.position = center;
        transform.LookAt(target);
    }

    public void StopNav()
    {
        if (this.m_complete != null)
        {
            this.m_complete();
        }
    }

    public void UpdataDurtime(float durtime)
    {
        this._durtime = durtime;
    }

    public void UpdataPos(Vector3 curpos, float passtime)
    {
        transform.position = curpos;
        if (this._durtime - passtime <= 0)
        {
            StopNav();
        }
    }
}

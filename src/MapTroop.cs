/*
 * Moves a map troop model in a straight line toward a target over a set duration. After StartNav
 * with isNav false, Update interpolates the position each frame from real time and calls StopNav
 * at the end, which runs the completion callback. With isNav true, the default, Update stays idle
 * and the caller positions the troop through UpdataPos. StartNav is ignored while a move driven by
 * Update is still running.
 */
using UnityEngine;
using static StateFunc;

public class MapTroop : Player
{
    bool isNavFinish = true;

    Vector3 startPos;
    Vector3 targetPos;
    Vector3 centerPos;
    Vector3 _mspeed;
    float _durtime;
    float _startTime;
    float _passTime;

    public moveFunc m_complete;

    MapLine mapLine;

    public void Init(MapLine line = null)
    {
        this.m_complete = null;
        this.mapLine = line;
        // m_complete is cleared first, so this StopNav resets the state without running a
        // callback.
        this.StopNav();
    }

    public void StartNav(Vector3 start, Vector3 target, Vector3 center, float durtime, bool isNav = true, moveFunc complete = null)
    {
        if (!isNavFinish) return;
        this.isNavFinish = isNav;
        this.startPos = start;
        this.targetPos = target;
        this.centerPos = center;
        this._startTime = Time.realtimeSinceStartup;
        // A zero duration makes the first Update compute 0/0; the NaN check there stops the move
        // at once.
        if (durtime <= 0)
        {
            durtime = 0f;
        }
        this._durtime = durtime;
        this._passTime = 0f;
        this.m_complete = complete;
        transform.position = center;
        transform.LookAt(targetPos);
        if (this.mapLine != null)
            this.mapLine.SetLine(this.startPos, this.targetPos);
    }

    public void StopNav()
    {
        this.isNavFinish = true;
        if (m_complete != null)
        {
            m_complete();
        }
    }

    /// <summary>
    /// For externally driven moves: sets the position and runs the callback once passtime reaches
    /// the duration, without marking the move finished.
    /// </summary>
    public void UpdataPos(Vector3 curpos, float passtime)
    {
        transform.position = curpos;
        if (this._durtime - passtime <= 0)
        {
            if (m_complete != null)
            {
                m_complete();
            }
        }
    }

    void Update()
    {
        if (this.isNavFinish) return;
        this._passTime = (Time.realtimeSinceStartup - this._startTime);
        // Lerp clamps its fraction, so after the duration has passed the troop stays on the
        // target.
        Vector3 curpos = Vector3.Lerp(centerPos, targetPos, this._passTime / this._durtime);
        if (float.IsNaN(curpos.x) || float.IsNaN(curpos.y) || float.IsNaN(curpos.z))
        {
            StopNav();
            return;
        }
        transform.position = curpos;
        if (this._durtime - this._passTime <= 0)
        {
            StopNav();
        }
    }
}

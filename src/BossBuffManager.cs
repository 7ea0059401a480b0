/*
 * Mirrors the role's lord buffs from server diffs in LordBuffMap, keyed by buff id; BuffItemCtrl
 * compares each value with server time as an end time. Init first adds or overwrites the entries
 * in LordBuff, then removes the entries in LordBuffRm. After each non-empty group it publishes
 * "SetBuffInfo" with the affected ids so that matching buff rows redraw. A change to buff 1 while
 * the map scene is current also asks MapManager to refresh the protection cover.
 */
using System.Collections.Generic;
using Org.Star.Io.Protobuf;

/// <summary>
/// 贵族BUFF数据管理
/// </summary>
[ResourceAttr(Name = "BossBuffManager")]
public class BossBuffManager : XSingleton<BossBuffManager>
{
    public Dictionary<int, int> LordBuffMap = new Dictionary<int, int>();

    public void Init(SDiff sdiff)
    {
        // Upserts run before removals, so an id present in both lists of one diff ends up removed.
        if (sdiff.Role.LordBuff.Count > 0)
        {
            List<int> changed = new List<int>();
            foreach (KeyValuePair<int, int> buff in sdiff.Role.LordBuff)
            {
                changed.Add(buff.Key);
                if (LordBuffMap.ContainsKey(buff.Key))
                {
                    LordBuffMap[buff.Key] = buff.Value;
                }
                else
                {
                    LordBuffMap.Add(buff.Key, buff.Value);
                }
                // The null check avoids reading sceneindex when no scene is current.
                if (buff.Key == 1 && XSingleton<SceneManager>.Singleton.GetCurrentScene() != null && XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<WorldMap.MapManager>.Singleton.UpDataProtectionCover();
                }
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetBuffInfo", changed, null));
        }
        if (sdiff.Role.LordBuffRm.Count > 0)
        {
            List<int> removed = new List<int>();
            foreach (KeyValuePair<int, int> buff in sdiff.Role.LordBuffRm)
            {
                // Ids not held locally are skipped and left out of the list, so the event
                // published below may carry an empty list.
                if (LordBuffMap.ContainsKey(buff.Key))
                {
                    removed.Add(buff.Key);
                    LordBuffMap.Remove(buff.Key);
                    if (buff.Key == 1 && XSingleton<SceneManager>.Singleton.GetCurrentScene() != null && XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                    {
                        XSingleton<WorldMap.MapManager>.Singleton.UpDataProtectionCover();
                    }
                }
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetBuffInfo", removed, null));
        }
    }

    /// <summary>
    /// Empties the shared map without publishing SetBuffInfo, so open rows keep their last state.
    /// </summary>
    public static void Destroy()
    {
        XSingleton<BossBuffManager>.Singleton.LordBuffMap.Clear();
    }
}

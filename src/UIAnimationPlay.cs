/*
 * Registers completion callbacks on the sibling Animation component by adding an animation event
 * at each clip's end that calls PlayComplete with "clipName_param". PlayComplete splits that
 * string at its last underscore, parses the trailing integer and invokes the callback stored for
 * the clip. RemovePlayComplete, ClearAll and OnDestroy strip the clip's events and forget the
 * callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class UIAnimationPlay : MonoBehaviour
{
    Dictionary<string, Action<int, UIAnimationPlay>> completeDic = new Dictionary<string, Action<int, UIAnimationPlay>>();

    public void AddPlayComplete(Action<int, UIAnimationPlay> complete, string clipName, int param = 0)
    {
        // A clip that is already registered keeps its first callback, and a second call is ignored
        // rather than replacing it.
        if (completeDic.ContainsKey(clipName))
            return;
        completeDic.Add(clipName, complete);
        var ator = this.gameObject.GetComponent<Animation>();
        var clip = ator.GetClip(clipName);
        // Clearing first drops every existing event on the clip, including events that were not
        // added here.
        clip.events = null;

        var eve = new AnimationEvent();
        eve.functionName = "PlayComplete";
        eve.stringParameter = clipName + "_" + param;
        eve.time = ator[clipName].length;

        clip.AddEvent(eve);
    }

    public void RemovePlayComplete(string clipName)
    {
        if (completeDic.ContainsKey(clipName))
        {
            RemoveClip(clipName);
            completeDic.Remove(clipName);
        }
    }

    private void RemoveClip(string clipName)
    {
        var ator = this.gameObject.GetComponent<Animation>();
        var clip = ator.GetClip(clipName);
        if (clip != null)
        {
            clip.events = null;
        }
    }

    public void ClearAll()
    {
        if (completeDic.Count > 0)
        {
            Dictionary<string, Action<int, UIAnimationPlay>> tmpDic = new Dictionary<string, Action<int, UIAnimationPlay>>(completeDic);
            foreach (var item in tmpDic)
            {
                RemoveClip(item.Key);
            }
            completeDic.Clear();
        }
    }

    private void PlayComplete(string param)
    {
        // Splitting at the last underscore lets clip names contain underscores: "open_win_3" gives
        // the key "open_win" and the value 3.
        var lastIndex = param.LastIndexOf("_");
        var keyParam = param.Substring(0, lastIndex);
        var p = int.Parse(param.Substring(lastIndex + 1));
        if (completeDic.ContainsKey(keyParam))
        {
            completeDic[keyParam](p, this);
        }
    }

    private void OnDestroy()
    {
        ClearAll();
    }
}

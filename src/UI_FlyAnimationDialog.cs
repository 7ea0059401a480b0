/*
 * Plays fly animations on a top-layer dialog. Each ToFly call clones a source object several
 * times, places the clones at a start point and hands them to a new FlyAnimation that this dialog
 * keeps in a list. Finished animations come back through OnCompleteCheck, and the dialog destroys
 * itself once the list is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using SyvaTro;
using System;

public class UI_FlyAnimationDialog : TopDialog
{
    private List<FlyAnimation> anis;

    public UI_FlyAnimationDialog() : base()
    {
        anis = new List<FlyAnimation>();
    }

    /// <summary>
    /// 飞向目标
    /// </summary>
    /// <param name="gcount">个数</param>
    public void ToFly(GameObject origo, Vector3 wstart, Vector3 wend, float duration, Action stepComplete = null, Action allComplete = null, byte gcount = 3)
    {
        // Both world points are converted through the 2D camera into anchored positions in the
        // space of root's parent, so clones parented to root start at the matching spot.
        wstart = Util.WorldToUGUIPosition(root.parent as RectTransform, Engine.Camera2D, wstart);
        wend = Util.WorldToUGUIPosition(root.parent as RectTransform, Engine.Camera2D, wend);

        // gcount defaults to 3. With 0, no clones are made, but a FlyAnimation is still started
        // and tracked.
        GameObject[] ggs = new GameObject[gcount];

        for (int i = 0; i < gcount; i++)
        {
            var go = UnityEngine.Object.Instantiate(origo);
            go.transform.parent = root;
            (go.transform as RectTransform).anchoredPosition3D = wstart;
            go.transform.localRotation = origo.transform.localRotation;
            go.transform.localScale = origo.transform.localScale;
            go.SetActive(true);
            ggs[i] = go;
        }
        FlyAnimation fanim = new FlyAnimation();
        fanim.ToFly(this, ggs, wstart, wend, duration, stepComplete, allComplete);
        anis.Add(fanim);
    }

    public void OnCompleteCheck(FlyAnimation fani)
    {
        fani.Destroy();
        var idx = anis.IndexOf(fani);
        if (idx != -1)
            anis.Remove(fani);

        // Only the last animation to finish removes the dialog; earlier ones leave it running for
        // the rest.
        if (anis.Count == 0)
        {
            DestroyImmediate(gameObject);
        }
    }

    /// <summary>
    /// Tears down every tracked animation at once, skipping null entries, then destroys the object
    /// if it still exists.
    /// </summary>
    public void ToDestory()
    {
        for (int i = 0; i < anis.Count; i++)
        {
            FlyAnimation fanim = anis[i];
            if (fanim != null)
            {
                fanim.Destroy();
            }
        }
        anis.Clear();

        if (gameObject)
        {
            DestroyImmediate(gameObject);
        }
    }
}

/*
 * Moves a GameObject 200 units along x over one second with an overshooting ease.
 */
using UnityEngine;
using DG.Tweening;

public class DoTweenTest
{
    public static void Do(GameObject go)
    {
        var t = go.transform.DOMove(go.transform.position + new Vector3(200, 0, 0), 1);
        // Passing true runs the tween independently of Time.timeScale.
        t.SetUpdate(true);
        t.SetEase(Ease.OutBack);
        t.OnComplete(TweenComplete);
    }

    static void TweenComplete()
    {

    }
}

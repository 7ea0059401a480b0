/*
 * Flies a set of UI objects in two stages. Each object is tweened from its anchored position to a
 * random point near start, then on to end, and is destroyed as it arrives. ToFly starts the run.
 * The callbacks fire once per object and once at the end, and after the last object the owning
 * dialog is notified through OnCompleteCheck.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class FlyAnimation : IBObject
{
    const int randWide = 100;
    UI_FlyAnimationDialog fDialog;

    Action stepComplete;
    Action allComplete;

    GameObject[] golist = null;
    float[] durations = new float[2];

    Vector2 start;
    Vector2 end;
    int count = 0;
    int gindex = 0;

    byte state = 0; // 0 waiting, 1 gen, 2 move
    public void ToFly( UI_FlyAnimationDialog fDialog, GameObject[] golist, Vector2 start,Vector2 end,float duration,Action stepComplete = null,Action allComplete = null)
    {
        this.fDialog = fDialog;
        this.golist = golist;
        this.count = this.golist.Length;
        this.start = start;
        this.end = end;
        // Scatter gets 40% of the duration and travel gets 60%; for 1.0s that is 0.4s and 0.6s.
        this.durations[0] = duration * 0.4f;
        this.durations[1] = duration * 0.6f;

        this.stepComplete = stepComplete;
        this.allComplete = allComplete;

        this.state = 0;
        this.gindex = 0;
        ToGen();
    }

    /// <summary>
    /// 生成动画
    /// </summary>
    void ToGen()
    {
        state = 1;
        for (int i = 0; i < golist.Length; i++)
        {
            Vector2 topos = new Vector2(start.x + Util.GetRandomValue(-randWide, randWide), start.y + Util.GetRandomValue(-randWide, randWide));

            ToGenOne(i, topos);
        }
    }
    
    void ToGenOne(int index,Vector2 topos)
    {
  
        // Scatter tweens are staggered by 0.1s per index (0.4s, 0.5s and 0.6s for three objects at
        // duration 1.0), so they finish in index order.
        DOTween.To(()=>(golist[index].transform as RectTransform).anchoredPosition,
            (v)=> { (golist[index].transform as RectTransform).anchoredPosition = v; },
            topos, durations[0] + index * 0.1f).SetAutoKill(true).SetEase(Ease.OutCirc)
            .OnComplete(ToMove).Play();

    }

    /// <summary>
    /// 移动动画
    /// </summary>
    void ToMove()
    {
        state = 2;
        // Moves golist[gindex], not the object whose scatter just ended; the staggered durations
        // keep the two in step.
        ToMoveOne(gindex);
        gindex++;
    }

    void ToMoveOne(int index)
    {
        DOTween.To(() => (golist[index].transform as RectTransform).anchoredPosition,
            (v) => { (golist[index].transform as RectTransform).anchoredPosition = v; },
            new Vector2(end.x,end.y) , durations[1]).SetAutoKill(true).SetEase(Ease.InQuad).OnComplete(CompleteAnimation).Play();
    }

    /// <summary>
    /// 一个完成
    /// </summary>
    void CompleteAnimation()
    {
        state = 0;
        count--;
        if (stepComplete != null)
        {
            stepComplete();
            // Arrivals follow index order, so with 3 objects the first completion leaves count at
            // 2 and picks index 0. Objects are destroyed only when stepComplete is set.
            int index = golist.Length - count - 1;
            if(golist[index])
            {
                UnityEngine.Object.DestroyImmediate(golist[index]);
                golist[index] = null;
            }
        }

        if (count <= 0)
        {
            if (allComplete != null)
                allComplete();
            fDialog.OnCompleteCheck(this);
        }
    }

    public void Destroy()
    {
        fDialog = null;
        stepComplete = null;
        allComplete = null;
        golist = null;
        durations = null;
    }
}

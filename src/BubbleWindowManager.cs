/*
 * Queues tip strings and shows them one at a time on pooled BubbleWindow instances under this
 * canvas. Enqueue only adds to the queue; Update releases one tip per 0.2s of accumulated frame
 * time, and Get hands out the first inactive window, which turns inactive again when its Show
 * animation ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class BubbleWindowManager : MonoBehaviour
{
    [SerializeField]
    BubbleWindow tipPrefab;

    Queue<string> tipsQueue = new Queue<string>();

    List<BubbleWindow> bubbleWins = new List<BubbleWindow>();

    int count = 5;//池子数量
    Canvas canvas;

    float timeSum = 0.0f;
    float delay = 0.2f;

    public void Init()
    {
        gameObject.name = "BubbleWindowManager";
        canvas = GetComponent<Canvas>();
        canvas.worldCamera = Engine.Camera2D;
        InitPool();
    }

    void InitPool()
    {
        // The loop runs count - 1 times, so 4 windows are prebuilt; Get adds more when all are
        // busy.
        for (int i = 0; i < count - 1; i++)
        {
            Creat(false);
        }
    }
    BubbleWindow Creat(bool isActive)
    {
        BubbleWindow tip = GameObject.Instantiate(tipPrefab);
        tip.transform.parent = transform;
        tip.transform.localScale = Vector3.one;
        tip.Init();
        bubbleWins.Add(tip);
        tip.gameObject.SetActive(isActive);
        return tip;
    }
    BubbleWindow Get()
    {
        foreach (BubbleWindow item in bubbleWins)
        {
            if (item.gameObject.activeSelf == false)
            {
                item.gameObject.SetActive(true);
                return item;
            }
        }
        // With no free window the pool grows by a new active window, kept in bubbleWins for later
        // reuse.
        return Creat(true);
    }

    public void Clear()
    {
        Destroy(this.gameObject);
        bubbleWins.Clear();
    }

    public void Enqueue(List<string> contents)
    {
        for (int i = 0; i < contents.Count; i++)
        {
            tipsQueue.Enqueue(contents[i]);
        }
    }
    public void Enqueue(string contents)
    {
        tipsQueue.Enqueue(contents);
    }

    void Dequeue()
    {
        BubbleWindow tip = Get();
        tip.Show(tipsQueue.Dequeue());
    }

    void Update()
    {
        if (tipsQueue.Count > 0)
        {
            // Time accumulates only while tips wait, so the first tip after an empty queue appears
            // 0.2s later.
            timeSum += Time.deltaTime;
            if (timeSum >= delay)
            {
                timeSum = 0;
                Dequeue();
            }
        }
    }
}

using System;
using UnityEngine;
using TMPro;

/// <summary>
/// 挂在物体身上，数字增加减动画
/// </summary>
public class NumberChange : MonoBehaviour
{
    const int MAX_LEN = 10;
    const float MAX_TIME = 0.5f;
    private float speed = 0.05f;
    private Action complete;//结束的回调
    private float startTime;
    private float endTime;
    private int startV;
    private int endV;
    private bool isplay;
    private TextMeshProUGUI m_NumText;

    public void ToDo(int startValue, int endValue, float duration, Action Complete = null)
    {
        m_NumText = GetComponent<TextMeshProUGUI>();
        complete = Complete;
        startV = startValue;
        endV = endValue;
        startTime = Time.realtimeSinceStartup;
        // The run length is fixed at MAX_TIME, which is 0.5s of real time and unaffected by
        // Time.timeScale.
        endTime = startTime + MAX_TIME;
        isplay = true;
    }

    /// <summary>
    /// 每帧更新
    /// </summary>
    void Update()
    {
        if (isplay)
        {
            if (m_NumText != null)
            {
                int diff = endV - startV;
                float dt = (Time.realtimeSinceStartup - startTime) / MAX_TIME;
                // The value is linear and truncated: going from 0 to 100, after 0.2s dt is 0.4 and
                // the text shows 40.
                int value = (int)(dt * diff + startV);
                m_NumText.text = value.ToString();
            }

            // Any overshoot from the last frame's interpolation is replaced by the exact endV.
            if (Time.realtimeSinceStartup > endTime)
            {
                isplay = false;
                if (m_NumText != null)
                {
                    m_NumText.text = endV.ToString();
                }
                OnComplete();
            }
        }
    }

    private void OnComplete()
    {
        if (complete != null)
        {
            complete();
        }
        // Removing the component lets a later ToShow on the same object add a new one.
        Destroy(this);
    }

    private void OnDestroy()
    {
        complete = null;
        m_NumText = null;
    }

    public static NumberChange ToShow(TextMeshProUGUI text, int startValue, int endValue,float duration, Action Complete = null)
    {
        NumberChange numbers = null;
        if (text != null)
        {
            numbers = text.gameObject.GetComponent<NumberChange>();
            // An existing NumberChange is returned unchanged, so a call made while one is running
            // keeps the old animation and callback.
            if (numbers == null)
            {
                numbers = text.gameObject.AddComponent<NumberChange>();
                numbers.ToDo(startValue, endValue, duration, Complete);
            }
        }
        return numbers;
    }

}

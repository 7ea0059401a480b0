/*
 * Collects log text and appends it to a file under Application.persistentDataPath. Errors and
 * exceptions from Unity's threaded log callback are written at once, on the thread that reported
 * them. OutLog lines are instead queued in a list, and a background thread flushes them every
 * frameRate milliseconds. Init starts that thread only when AppConfig.IS_LOG is set, but it
 * subscribes to the callback in every case, and Quit stops the loop. File writes from both paths
 * share one lock so lines never interleave.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using Google.Protobuf;
using System.Text;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.EventSystems;
using XLua;
using XLua.LuaDLL;

/// <summary>
/// 日志系统
/// </summary>
public class LogManager : XSingleton<LogManager>
{
    static readonly string outpath = Application.persistentDataPath + "/outlog.txt";
    static readonly object writeLock = new object();
    /// <summary>
    /// Pending OutLog lines, guarded by locking the list itself: OutLog adds to it and Log drains
    /// it.
    /// </summary>
    List<string> mWriteTxt = new List<string> ();
    bool islog = false;
    Thread thread;
    /// <summary>
    /// Milliseconds slept between flushes; the default 5000 means one flush every 5 seconds.
    /// </summary>
    int frameRate = 5000;

    public void SetFrameRate(int rate)
    {
        frameRate = rate;
    }
    /// <summary>
    /// 日志系统初始化
    /// </summary>
    /// <param name="rate">写入log频率</param>
    public void Init(int rate)
    {
        if (AppConfig.IS_LOG)
        {
            islog = true;
            SetFrameRate(rate);
            thread = new Thread (LogThread);

            thread.Start ();
        }
            
        // Outside the IS_LOG check, so errors reach the file even when queued logging is off; each
        // extra Init call adds another subscription and writes each error once more.
        Application.logMessageReceivedThreaded += HandleLog;
    }

    void LogThread()
    {
        while(islog)
        {
            Log();
            // A rate set through SetFrameRate takes effect on the next sleep.
            Thread.Sleep(frameRate);
        }
    }

    public void Quit()
    {
        if(AppConfig.IS_LOG)
        {
            // Cleared before the abort, so the loop condition also ends the thread after its
            // current sleep.
            islog = false;
            thread.Abort ();
        }
    }
    void HandleLog(string condition, string stackTrace, LogType type)
    {
        if(type == LogType.Exception || type == LogType.Error)
        {
            OutErrorLog(condition, stackTrace);
        }
    }
    void OutErrorLog(string condition, string stackTrace)
    {
        string str = string.Format("[{0}] Error : {1} \r\n{2} ", DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss"), condition, stackTrace);
        LogWrite(str);
    }

    public void OutLog(string condition)
    {
        string str = string.Format("[{0}] Log : {1} ", DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss"), condition);
        lock (mWriteTxt)
        {
            mWriteTxt.Add(str);
        }
    }

    void Log(params object[] objs)
    {
        lock (mWriteTxt)
        {
            if(mWriteTxt.Count>0)
            {
                // Iterates a snapshot because entries are removed while looping; the lock is held
                // for the file writes, so OutLog callers wait until the flush ends.
                string[] strs = mWriteTxt.ToArray();
                for (int i = 0; i < strs.Length; i++)
                {
                    LogWrite(strs[i]);
                    mWriteTxt.Remove(strs[i]);
                }
            }
        }
    }

    void LogWrite(string condition)
    {	
        lock (writeLock)
        {
            using(StreamWriter writer = new StreamWriter(outpath, true, Encoding.UTF8))
            {
                // WriteLine adds its own line ending after the "\n", so each entry is followed by
                // a blank line.
                writer.WriteLine (condition + "\n");
            }
        }
    }
}

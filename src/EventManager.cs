 /*
  * Routes string-keyed events to handlers. Subscrib and unSubscrib combine or remove delegates in
  * dic, and Publish finds the handlers stored under an event's type. A handler whose method
  * carries a TInvokeAttribute with Type "mainThread" is wrapped in an EventTaker, posted to the
  * main-thread synchronization context and run by postSendInvoke. Other handlers run at once on
  * the publishing thread.
  */
 using System;
using System.Collections.Generic;
using System.Reflection;

 

public class EventManager : XSingleton<EventManager>
{
    public Dictionary<string, EventHandler> dic = new Dictionary<string, EventHandler>();

    /// <summary>
    /// 订阅
    /// </summary>
    /// <param name="type"></param>
    /// <param name="callback"></param>
    public void Subscrib(string type, EventHandler callback)
    {

        // Subscribing the same callback twice combines it twice, so it runs twice per publish.
        if (!dic.ContainsKey(type))
        {
            dic[type] = callback;
        }
        else
        {
            dic[type] += callback;
        }
    }

    public void postSendInvoke(object state)
    {
        EventTaker taker = (EventTaker)state;
        taker.eh(taker.ev);
    }

    /// <summary>
    /// 发布事件
    /// </summary>
    /// <param name="ev"></param>
    public void Publish(EventData ev)
    {
        string type = ev.type;
        // The keys are scanned for a match and the loop stops after the first one; a type with no
        // entry does nothing.
        foreach (KeyValuePair<string, EventHandler> item in dic)
        {
            if (item.Key.Equals(type))
            {
                if (dic[type] != null)
                {
                    // GetInvocationList splits the multicast delegate so the attributes on each
                    // handler's method can be checked separately.
                    Delegate[] list = dic[type].GetInvocationList();
                    foreach (EventHandler cb in list)
                    {
                        MethodInfo info = cb.Method;
                        object[] invokeComps = info.GetCustomAttributes(typeof(TInvokeAttribute), false);
                        
                        // A handler with TInvokeAttribute runs once for each "mainThread"
                        // attribute; if all its attributes carry another Type, it is not called at
                        // all.
                        if (invokeComps.Length > 0)
                        {
                            foreach(var tInvoke in invokeComps)
                            {
                                if (((TInvokeAttribute)tInvoke).Type.Equals("mainThread"))
                                {
                                    Engine.getMainThreadSynContext().Post(postSendInvoke, new EventTaker(cb, ev));
                                }

                            }
                             
                        }
                        else
                        {
                            if (cb != null)
                            {
                                cb(ev);
                            }
                        }

                       
                    }
                }

                break;
            }
        }

    }

    public void Publish(string type)
    {
        EventData ev = new EventData();
        ev.type = type;
        Publish(ev);
    }
    /// <summary>
    /// 退订
    /// </summary>
    /// <param name="type"></param>
    /// <param name="callback"></param>
    public void unSubscrib(string type, EventHandler callback)
    {
        // Removing the last handler leaves the key with a null value; Publish's null check skips
        // it, and a later Subscrib combines onto that null.
        if (dic.ContainsKey(type))
        {
            dic[type] -= callback;
        }
    }

    public delegate void EventHandler(EventData ev);





}

public class EventData
{
    public delegate void WarningResult();
    public string type;
    public System.Object data;
    public System.Object[] datas;
    public WarningResult result;

    public EventData()
    {

    }

    public EventData(string type)
    {
        this.type = type;
    }

    public EventData(string type, System.Object data, WarningResult s_result = null)
    {
        this.type = type;
        this.data = data;
        result = s_result;
    }
    public EventData(string type, System.Object[] datas, WarningResult s_result = null)
    {
        this.type = type;
        this.datas = datas;
        result = s_result;
    }
}

public class EventTaker
{
    public EventManager.EventHandler eh;
    public EventData ev;

    public EventTaker(EventManager.EventHandler eh, EventData ev)
    {
        this.eh = eh;
        this.ev = ev;
    }

}

namespace Gameplay
{
    using System;
    using System.Collections.Generic;
    using XLua;

    /// <summary>
    /// 事件队列项
    /// </summary>
    [Hotfix]
    public class ActionQueueItem
    {
        /// <summary>
        /// 是否只有在主城下执行
        /// </summary>
        public bool isOnlyCity = true;

        /// <summary>
        /// 回调委托
        /// </summary>
        public Action fun;
    }

    /// <summary>
    /// 事件队列管理，用于控制 一些全局层级的GUI弹出时的队列顺序
    /// </summary>
    [ResourceAttr(Name = "ActionQueueManager")]
    [Hotfix]
    public class ActionQueueManager : XSingleton<ActionQueueManager>
    {
        /// <summary>
        /// 事件字典
        /// </summary>
        private Dictionary<int, ActionQueueItem> events = new Dictionary<int, ActionQueueItem>();

        /// <summary>
        /// 回调委托
        /// </summary>
        private Action fun;

        /// <summary>
        /// 事件回调标签
        /// </summary>
        private int id;

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="id">事件回调标签</param>
        /// <param name="fun">回调事件</param>
        public void RegisterQueueAction(int id, Action fun, bool onlyCity = true)
        {
            // A duplicate id is ignored and the first callback kept, but the queue is still tried.
            if (!events.ContainsKey(id))
            {
                var item = new ActionQueueItem();
                item.isOnlyCity = onlyCity;
                item.fun = fun;
                events.Add(id, item);
            }

            ExcuteQueueAction();
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="id">事件回调标签</param>
        public void UnRegisterQueueAction(int id)
        {
            if (events.ContainsKey(id))
            {
                events.Remove(id);
            }
        }

        /// <summary>
        /// Complete事件队列
        /// </summary>
        public void CompleteQueueAction()
        {
            // Must be called by the shown popup when it closes; until then fun stays set and no
            // other queued action runs.
            fun = null;
            ExcuteQueueAction();
        }

        /// <summary>
        /// 执行事件队列
        /// </summary>
        private void ExcuteQueueAction()
        {
            ExcuteEvent();
        }

        /// <summary>
        /// 执行事件回调
        /// </summary>
        private void ExcuteEvent()
        {
            // Runs at most one action at a time, and only when the queue is non-empty and nothing
            // is currently showing.
            if (events.Count <= 0)
            {
                return;
            }

            if (fun != null)
            {
                return;
            }

            foreach (var pair in events)
            {
                // In the City scene, any entry qualifies; the first one found in dictionary
                // enumeration order is taken.
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene() != null
                    && XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City
                    && !XSingleton<SceneManager>.Singleton.IsLocked())
                {
                    id = pair.Key;
                    fun = pair.Value.fun;
                    break;
                }

                if (XSingleton<SceneManager>.Singleton.GetCurrentScene() != null
                    && XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map
                    && !XSingleton<SceneManager>.Singleton.IsLocked())
                {
                    // In the Map scene, city-only entries are skipped. In any other scene or while
                    // the scene manager is locked, nothing runs and entries wait for the next
                    // register or complete call.
                    if (pair.Value.isOnlyCity)
                    {
                        continue;
                    }
                        
                    id = pair.Key;
                    fun = pair.Value.fun;
                    break;
                }
            }

            if (fun != null)
            {
                // Removed before invoking, so a callback that completes at once is not picked
                // again; the id can be registered again while fun blocks the queue until completion.
                UnRegisterQueueAction(id);//防止重复注册
                fun.Invoke();
            }
        }

        /// <summary>
        /// 释放实例
        /// </summary>
        public new static void Destroy()
        {
            var instance = XSingleton<ActionQueueManager>.Singleton;
            instance.events.Clear();
            instance.fun = null;
            instance.id = 0;
        }
    }
}

/*
 * Extension methods on Transform and GameObject. They find children and their components, build a
 * slash-separated path from a node up to a given root, and attach or detach click handlers. Clicks
 * go either through EventTrigger entries, for BaseEventData listeners, or through Button.onClick,
 * for plain UnityAction listeners. Which mechanism is used depends on the delegate type passed in.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SyvaTro
{
    /// <summary>
    /// 好用的扩展方法类
    /// </summary>
    public static class ExtensionUtil
    {
        public static void AddComponent(this GameObject go, String name, Type type)
        {
            go.AddComponent(type);
        }

        public static Component GetComponent(this Transform t, String name, Type type)
        {
            // Find matches only a direct child or a slash path. If nothing matches it returns
            // null, and the following GetComponent call then throws.
            return t.Find(name).GetComponent(type);
        }

        public static T FindComponent<T> (this Transform t, String name) where T : Component
        {
            return t.Find(name).GetComponent<T>();
        }

        public static RectTransform CastRectTransform(this Transform t)
        {
            // Gives null when the transform is not a RectTransform.
            return t as RectTransform;
        }
        

        //通过name遍历全部子节点查找对象
        public static Transform FindInChild(this Transform t, String name)
        {

            // Direct children are checked first, then each child's subtree depth-first in child
            // order. A direct match beats a deeper one, and null means no match anywhere.
            Transform child = t.Find(name);
            if (child == null)
            {
                for (int i = 0; i < t.childCount; i++)
                {
                    child = t.GetChild(i).FindInChild(name);
                    if (child != null)
                        break;
                }
            }

            return child;
        }

        //递归遍历获取当前节点的层级关系
        //当前节点 当前节点的根节点 层级名称
        public static void GetHierarchyName(this Transform t,Transform root,ref string hierarchyName)
        {
            //第一次调用时 层级名称即当前节点本身的名字
            if (hierarchyName.Equals(string.Empty))
                hierarchyName = t.name;

            //只要当前节点的父级不是根节点 就继续向上找
            if (t.parent != null && t.parent!=root)
            {
                //每次递归的时候 将当前节点的父级节点名字拼接到层级名字中
                hierarchyName = t.parent.name + "/"+ hierarchyName;
                // For example, with root R holding A, A holding B and B holding C, a call on C
                // starting from "" yields "A/B/C". The root's name is left out, and the walk also
                // stops at a node with no parent.
                GetHierarchyName(t.parent,root, ref hierarchyName);
            }
        }

        //获取对应类型的组件
        public static InputField GetInputField(this Transform t, String name)
        {
            // Same lookup as FindComponent, so a missing child throws.
            return t.Find(name).GetComponent<InputField>();
        }

        public static Button GetButton(this Transform t, String name)
        {
            return t.Find(name).GetComponent<Button>();
        }

        public static Text GetText(this Transform t, String name)
        {
            return t.Find(name).GetComponent<Text>();
        }

        //添加点击触发
        public static void AddClickEvent(this GameObject go, UnityAction<BaseEventData> listener)
        {
            go.AddEvent(EventTriggerType.PointerClick, listener);
        }
        //移除点击触发
        public static void removeClickEvent(this GameObject go, UnityAction<BaseEventData> listener)
        {
            go.removeEvent(EventTriggerType.PointerClick, listener);
        }

        //加事件
        public static EventTrigger.Entry AddEvent (this GameObject go, EventTriggerType type, UnityAction<BaseEventData> listener)
        {
            // Each call appends a new entry even if one of this type already exists, so repeated
            // calls make the listener fire repeatedly.
            EventTrigger trigger = go.GetComponent<EventTrigger>();
            //拿不到 自动给对象加上
            if (trigger == null)
                trigger = go.AddComponent<EventTrigger>();

            //EventTrigger.Entry 封装了事件类型与回调函数的关系
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = type;
            entry.callback.AddListener(listener);

            trigger.triggers.Add(entry);

            return entry;
        }

        //移除事件
        public static void removeEvent(this GameObject go, EventTriggerType type, UnityAction<BaseEventData> listener)
        {
            EventTrigger trigger = go.GetComponent<EventTrigger>();
            if (trigger != null)
            {
                List<EventTrigger.Entry> list = trigger.triggers;

                // Removes listener from every entry with this type; emptied entries stay in the
                // list.
                for (int i = list.Count - 1; i > -1; i--)
                {
                    EventTrigger.Entry entry = list[i];
                    if (entry.eventID == type)
                    {
                        entry.callback.RemoveListener(listener);
                    }
                }
            }
        }
        
        //添加点击触发
        public static void AddClickEvent(this GameObject go, UnityAction listener)
        {
            // A null GameObject or one without a Button is only logged, and no listener is added.
            if (go == null)
            {
                Util.LogError("GameObject not found !!!!!!!!!!!!");
                return;
            }
            Button b = go.GetComponent<Button>();

            if (b == null)
            {
                Util.LogError(go.name + "not found component button!!!!!!!!!!!!");
                return;
            }
            b.onClick.AddListener(listener);
        }

        public static void RemoveClickEvent(this GameObject go, UnityAction listener)
        {
            if (go == null)
            {
                Util.LogError("GameObject not found !!!!!!!!!!!!");
                return;
            }
            Button b = go.GetComponent<Button>();

            if (b == null)
            {
                Util.LogError(go.name + "not found component button!!!!!!!!!!!!");
                return;
            }
            // Removes only from onClick. Listeners added through the EventTrigger overload need
            // removeClickEvent instead.
            b.onClick.RemoveListener(listener);
        }
    }

}

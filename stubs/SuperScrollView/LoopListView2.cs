// Stand-in for SuperScrollView.LoopListView2 (SuperScrollView): a scrolling list that makes only
// the items in view. It sits on a ScrollRect and lays its items out in the ScrollRect's content,
// top to bottom (left to right when the ScrollRect scrolls sideways only), each as long as its
// rectangle. For every index in view it asks the game's callback for the item, which the callback
// gets from NewListViewItem (an item that has left the view is used again for the same prefab).
// Scrolling (the content moved, by the ScrollRect's drags or MovePanelToItemIndex) is looked at
// once a frame. A negative item count is a list without end: items are asked for until the
// callback gives null.
//
// Item prefabs are found by name under the content (or elsewhere under the list); they are kept
// inactive as templates. In a list that stands in for a missing prefab, a missing one is made as
// a blank child of the content.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    [RequireComponent(typeof(ScrollRect))]
    public class LoopListView2 : MonoBehaviour
    {
        [NonSerialized] bool m_Initialized;
        [NonSerialized] int m_ItemTotalCount;
        [NonSerialized] Func<LoopListView2, int, LoopListViewItem2> m_OnGetItemByIndex;
        [NonSerialized] float m_DefaultSize = 100f;
        [NonSerialized] bool m_Measured;
        [NonSerialized] ScrollRect m_ScrollRect;
        [NonSerialized] RectTransform m_Content;
        [NonSerialized] bool m_Vertical = true;
        [NonSerialized] float m_LaidOutAt = float.NaN;
        [NonSerialized] readonly List<LoopListViewItem2> m_Shown = new List<LoopListViewItem2>();
        [NonSerialized] readonly Dictionary<int, float> m_Sizes = new Dictionary<int, float>();
        [NonSerialized] readonly Dictionary<string, GameObject> m_Templates = new Dictionary<string, GameObject>();
        [NonSerialized] readonly Dictionary<string, Stack<LoopListViewItem2>> m_Pool = new Dictionary<string, Stack<LoopListViewItem2>>();

        public int ItemTotalCount => m_ItemTotalCount;

        public float ViewPortHeight
        {
            get
            {
                RectTransform view = ViewRect;
                return view != null ? view.rect.height : 0f;
            }
        }

        RectTransform ViewRect => m_ScrollRect != null ? m_ScrollRect.viewRect : transform as RectTransform;

        public void InitListView(int itemTotalCount, Func<LoopListView2, int, LoopListViewItem2> onGetItemByIndex,
            LoopListViewInitParam initParam = null)
        {
            if (m_Initialized)
            {
                Debug.LogError("LoopListView2.InitListView method can be called only once.");
                return;
            }
            m_Initialized = true;
            if (initParam != null) m_DefaultSize = initParam.mItemDefaultSize;
            m_ScrollRect = GetComponent<ScrollRect>();
            m_Content = FindContent();
            if (m_Content == null)
            {
                Debug.LogError("LoopListView2: the ScrollRect has no content.");
                return;
            }
            m_Vertical = !(m_ScrollRect != null && m_ScrollRect.horizontal && !m_ScrollRect.vertical);
            // The content hangs from the view's top left corner; its position along the list is
            // how far the list has been scrolled.
            m_Content.anchorMin = m_Content.anchorMax = m_Content.pivot = new Vector2(0f, 1f);
            m_Content.anchoredPosition = Vector2.zero;
            m_ItemTotalCount = itemTotalCount;
            m_OnGetItemByIndex = onGetItemByIndex;
            LayOut();
        }

        RectTransform FindContent()
        {
            if (m_ScrollRect == null) return transform as RectTransform;
            if (m_ScrollRect.content != null) return m_ScrollRect.content;
            // A list standing in for a missing prefab gets the usual Viewport/Content.
            Transform content = transform.Find("Viewport/Content");
            if (content is RectTransform rt)
            {
                m_ScrollRect.content = rt;
                if (m_ScrollRect.m_Viewport == null) m_ScrollRect.m_Viewport = rt.parent as RectTransform;
            }
            return m_ScrollRect.content;
        }

        // Sets the number of items; the view goes back to the top if resetPos, else stays where it
        // is as far as the new length allows.
        public void SetListItemCount(int itemCount, bool resetPos = true)
        {
            if (!m_Initialized || m_Content == null) return;
            m_ItemTotalCount = itemCount;
            Scroll = resetPos ? 0f : Scroll;
            LayOut();
        }

        // Asks the callback again for every item in view.
        public void RefreshAllShownItem()
        {
            if (!m_Initialized || m_Content == null) return;
            foreach (LoopListViewItem2 item in m_Shown) Recycle(item);
            m_Shown.Clear();
            LayOut();
        }

        // Scrolls so that the item of that index is at the top of the view (offset further down),
        // as far as the list's length allows.
        public void MovePanelToItemIndex(int itemIndex, float offset)
        {
            if (!m_Initialized || m_Content == null) return;
            if (m_ItemTotalCount >= 0) itemIndex = Math.Clamp(itemIndex, 0, Math.Max(0, m_ItemTotalCount - 1));
            else itemIndex = Math.Max(0, itemIndex);
            Scroll = StartOf(itemIndex) - offset;
            LayOut();
        }

        // The item of that index if it is in view, else null.
        public LoopListViewItem2 GetShownItemByIndex(int index)
        {
            foreach (LoopListViewItem2 item in m_Shown)
                if (item.m_ItemIndex == index) return item;
            return null;
        }

        // An item made from the named item prefab, active under the content.
        public LoopListViewItem2 NewListViewItem(string itemPrefabName)
        {
            if (m_Pool.TryGetValue(itemPrefabName, out Stack<LoopListViewItem2> pool))
                while (pool.Count > 0)
                {
                    LoopListViewItem2 reused = pool.Pop();
                    if (!reused) continue;
                    reused.gameObject.SetActive(true);
                    return reused;
                }
            GameObject template = Template(itemPrefabName);
            if (template == null)
            {
                Debug.LogError($"LoopListView2: no item prefab named {itemPrefabName}.");
                return null;
            }
            GameObject go = Instantiate(template, m_Content, false);
            LoopListViewItem2 item = go.GetComponent<LoopListViewItem2>() ?? go.AddComponent<LoopListViewItem2>();
            item.m_ParentListView = this;
            item.m_ItemPrefabName = itemPrefabName;
            go.SetActive(true);
            return item;
        }

        GameObject Template(string name)
        {
            if (m_Templates.TryGetValue(name, out GameObject found) && found) return found;
            Transform t = FindDescendant(m_Content, name) ?? FindDescendant(transform, name);
            if (t == null) t = m_Content.Find(name);
            if (t == null) return null;
            t.gameObject.SetActive(false);
            m_Templates[name] = t.gameObject;
            return t.gameObject;
        }

        static Transform FindDescendant(Transform parent, string name)
        {
            foreach (Transform child in parent)
            {
                if (child.name == name) return child;
                Transform deeper = FindDescendant(child, name);
                if (deeper != null) return deeper;
            }
            return null;
        }

        void Recycle(LoopListViewItem2 item)
        {
            if (!item) return;
            item.gameObject.SetActive(false);
            if (!m_Pool.TryGetValue(item.m_ItemPrefabName ?? string.Empty, out Stack<LoopListViewItem2> pool))
                m_Pool[item.m_ItemPrefabName ?? string.Empty] = pool = new Stack<LoopListViewItem2>();
            pool.Push(item);
        }

        // ---- Layout ----

        // How far the list is scrolled: the distance from the content's start to the view's.
        float Scroll
        {
            get => m_Vertical ? m_Content.anchoredPosition.y : -m_Content.anchoredPosition.x;
            set
            {
                float max = Math.Max(0f, Length() - ViewLength());
                float s = Math.Clamp(value, 0f, m_ItemTotalCount >= 0 ? max : float.MaxValue);
                m_Content.anchoredPosition = m_Vertical ? new Vector2(m_Content.anchoredPosition.x, s) : new Vector2(-s, m_Content.anchoredPosition.y);
            }
        }

        float ViewLength()
        {
            RectTransform view = ViewRect;
            if (view == null) return 0f;
            return m_Vertical ? view.rect.height : view.rect.width;
        }

        float SizeOf(int index) => m_Sizes.TryGetValue(index, out float s) ? s : m_DefaultSize;

        float StartOf(int index)
        {
            float pos = 0f;
            for (int i = 0; i < index; i++) pos += SizeOf(i);
            return pos;
        }

        // The length of the whole list (for a list without end, up to the last item made).
        float Length()
        {
            if (m_ItemTotalCount >= 0) return StartOf(m_ItemTotalCount);
            int last = -1;
            foreach (int i in m_Sizes.Keys) last = Math.Max(last, i);
            return StartOf(last + 1);
        }

        bool InRange(int index) => m_ItemTotalCount < 0 || index < m_ItemTotalCount;

        void Update()
        {
            if (!m_Initialized || m_Content == null) return;
            if (Scroll != m_LaidOutAt) LayOut();
        }

        // Shows the items in view: those already shown stay, the others are asked for, and those
        // out of view go back to the pool. Then the content is made as long as the list.
        void LayOut()
        {
            var kept = new Dictionary<int, LoopListViewItem2>();
            foreach (LoopListViewItem2 item in m_Shown)
                if (item && InRange(item.m_ItemIndex)) kept[item.m_ItemIndex] = item;
                else Recycle(item);
            m_Shown.Clear();

            float scroll = Scroll, view = ViewLength();
            float pos = 0f;
            int index = 0;
            while (InRange(index) && pos + SizeOf(index) <= scroll)
            {
                pos += SizeOf(index);
                index++;
            }
            while (InRange(index) && (pos < scroll + view || m_Shown.Count == 0))
            {
                if (!kept.Remove(index, out LoopListViewItem2 item))
                {
                    item = m_OnGetItemByIndex?.Invoke(this, index);
                    if (item == null) break;
                    item.m_ItemIndex = index;
                }
                Measure(index, item);
                Place(item, pos);
                m_Shown.Add(item);
                pos += SizeOf(index);
                index++;
            }
            foreach (LoopListViewItem2 item in kept.Values) Recycle(item);

            Vector2 size = m_Content.sizeDelta;
            if (m_Vertical) size.y = Length();
            else size.x = Length();
            m_Content.sizeDelta = size;
            m_LaidOutAt = Scroll;
        }

        void Measure(int index, LoopListViewItem2 item)
        {
            if (!(item.transform is RectTransform rt)) return;
            float size = m_Vertical ? rt.rect.height : rt.rect.width;
            m_Sizes[index] = size;
            if (!m_Measured)
            {
                m_Measured = true;
                m_DefaultSize = size;
            }
        }

        // Puts the item's top left corner at pos along the list from the content's start.
        void Place(LoopListViewItem2 item, float pos)
        {
            if (!(item.transform is RectTransform rt)) return;
            if (rt.parent != m_Content) rt.SetParent(m_Content, false);
            Rect r = rt.rect, c = m_Content.rect;
            float left = m_Vertical ? c.x : c.x + pos;
            float top = m_Vertical ? c.y + c.height - pos : c.y + c.height;
            Vector3 p = rt.localPosition;
            rt.localPosition = new Vector3(left - r.x, top - (r.y + r.height), p.z);
        }
    }
}

// Stand-in for SuperScrollView.LoopListViewItem2 (SuperScrollView): an item of a LoopListView2,
// made from one of its named item prefabs and used again for other indexes when it leaves the
// view. IsInitHandlerCalled is the game's own mark that it has set the item up once.
using UnityEngine;

namespace SuperScrollView
{
    public class LoopListViewItem2 : MonoBehaviour
    {
        public bool IsInitHandlerCalled { get; set; }

        // The list it belongs to, the item prefab it was made from, and the index it shows.
        [System.NonSerialized] internal LoopListView2 m_ParentListView;
        [System.NonSerialized] internal string m_ItemPrefabName;
        [System.NonSerialized] internal int m_ItemIndex = -1;
    }
}

// Stand-in for SuperScrollView.LoopListViewInitParam (SuperScrollView): settings given to
// LoopListView2.InitListView: the size along the list that an item is taken to have until one has
// been made and measured.
namespace SuperScrollView
{
    public class LoopListViewInitParam
    {
        public float mItemDefaultSize = 100f;
    }
}

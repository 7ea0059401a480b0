// Stand-in for UnityEngine.UI.GridLayoutGroup (Unity UI): lays its children out in a grid. The
// game only finds it to reach the grid's Transform, under which it puts the cells.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
    }
}

// Stand-in for UnityEngine.EventSystems.UIBehaviour (Unity UI): the base of the UI components.
// A component whose class overrides OnRectTransformDimensionsChange gets it, as in the engine,
// when the size of its rectangle has changed: the UI's frame work (UIFrame) compares the sizes
// once a frame, from Start on.
namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void Start() => UnityEngine.UI.UIFrame.WatchSize(this);

        // Called once the rectangle's size has changed; the size seen is the one compared against
        // next time.
        protected virtual void OnRectTransformDimensionsChange() => UnityEngine.UI.UIFrame.SizeSeen(this);

        internal void SendDimensionsChange() => OnRectTransformDimensionsChange();
    }
}

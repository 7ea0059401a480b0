// Stand-in for UnityEngine.UI.Mask (Unity UI): marks its rectangle as the area its children are
// seen in. Nothing is drawn, so nothing is cut; subclasses get Start and, when the rectangle's
// size changes, OnRectTransformDimensionsChange (see UIBehaviour).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour
    {
        public RectTransform rectTransform => transform as RectTransform;
    }
}

// Stand-in for UnityEngine.RangeAttribute (Unity engine): the slider range the editor's inspector
// gives a number field. There is no editor; it only carries its bounds.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class RangeAttribute : Attribute
    {
        public readonly float min;
        public readonly float max;

        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }
}

// Stand-in for UnityEngine.HeaderAttribute (Unity engine): a heading shown above a field in the
// editor's inspector. There is no editor; it only carries its text.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header) { this.header = header; }
    }
}

// Stand-in for UnityEngine.HideInInspector (Unity engine): keeps a serialized field out of the
// editor's inspector. There is no editor; the field is serialized (and copied) all the same.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class HideInInspector : Attribute
    {
    }
}

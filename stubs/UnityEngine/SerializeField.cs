// Stand-in for UnityEngine.SerializeField (Unity engine): marks a non-public field that the
// engine serializes. Instantiate copies such fields, and a placeholder prefab fills those of a
// component or GameObject type (AssetRule.cs).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class SerializeField : Attribute
    {
    }
}

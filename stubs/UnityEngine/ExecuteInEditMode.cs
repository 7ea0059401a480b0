// Stand-in for UnityEngine.ExecuteInEditMode (Unity engine): lets a script's messages run in the
// editor too. There is no editor; scripts run only in the frames of the game.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}

using UnityEngine;

/// <summary>
/// Log helper of the test components (AttributeTest, AOPTest): each message goes to the engine log.
/// </summary>
public static class DebugUtils
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }
}

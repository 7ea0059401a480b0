/// <summary>
/// Keeps one static text buffer and, while open, draws it as a single fixed-size screen label
/// whenever Tick runs during Unity's GUI pass.
/// </summary>
public class PrintLog
{
    private static bool isOpen = false;
    private static UnityEngine.Rect pos;

    private static string mesg = string.Empty;

    public static void SetOpen(bool open)
    {
        isOpen = open;
        if (isOpen)
        {
            pos = new UnityEngine.Rect(10, 10, 1910, 1070);
            // Opening again discards earlier messages, but closing keeps them.
            mesg = "Open-printLog\n";
        }

    }
    public static void Print(string log)
    {
        // Appends even while closed; the buffer is only reset by opening.
        mesg = mesg + log + "\n";
    }
    public static void Tick()
    {
        if (isOpen)
        {
            UnityEngine.GUI.Label(pos, mesg);
        }
    }

}

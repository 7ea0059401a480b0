/// <summary>
/// Type of the notice asked of the notice server (NoticeManager.Notice): type 1 waits in the action
/// queue, the others open at once.
/// </summary>
public class NoticeType
{
    public const int Loading = 1;
    public const int IAP = 2;
}

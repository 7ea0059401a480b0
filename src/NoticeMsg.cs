/// <summary>
/// Message id sent with a notice request (NoticeManager.Notice).
/// </summary>
public class NoticeMsg
{
    public const int Loading = 1;
}

/// <summary>
/// Where a broadcast notice (PLamp.back, cast as it comes from the server) goes in the queue of
/// the announcement bar (UI_AnnouncementTip): a notice with back = 1 waits behind the others;
/// any other value puts it at the front, to be shown next.
/// </summary>
public enum MessagePriority
{
    /// <summary>Queued at the back.</summary>
    Tail = 1,
}

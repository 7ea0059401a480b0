/// <summary>
/// A battle report's collect state (mailInfo.collect, DiffBattleReportMail.collect).
/// </summary>
public enum CollectType
{
    NotCollected = 0,
    Collected = 1,
}

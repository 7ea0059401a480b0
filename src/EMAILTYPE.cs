/// <summary>
/// The lists UI_MailModel keeps its mails in (getAll, get): one for each kind of mail the server
/// sends, and one for the battle reports the player has collected.
/// </summary>
public enum EMAILTYPE
{
    /// <summary>
    /// System mails (DiffMail), shown as MailItem rows.
    /// </summary>
    SYSTEM = 1,
    /// <summary>
    /// Battle reports (DiffBattleReportMail), collected or not.
    /// </summary>
    DEFAULT = 2,
    /// <summary>
    /// Expedition records (DiffRecordMail).
    /// </summary>
    RECORD = 3,
    /// <summary>
    /// The battle reports whose collect state is Collected; the same mails stay in DEFAULT too.
    /// </summary>
    COLLECT = 4,
}

using System.Xml.Serialization;

/// <summary>
/// 邮件记录
/// </summary>
public class LocalMailReadData
{
    /// <summary>
    /// Pairs a mail id with a role id, so a read record belongs to one role.
    /// </summary>
    public string id;
    public string roleid;
}

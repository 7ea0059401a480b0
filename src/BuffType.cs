namespace RoleDefine
{
    /// <summary>
    /// The kind of a positive status effect on a role (BaseBuff).
    /// </summary>
    public enum BuffType
    {
    }
}

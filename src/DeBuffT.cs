namespace RoleDefine
{
    /// <summary>
    /// The kind of a negative status effect on a role (BaseDeBuff).
    /// </summary>
    public enum DeBuffT
    {
    }
}

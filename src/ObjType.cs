namespace RoleDefine
{
    /// <summary>
    /// The kind of object a role is (BaseRole.GetObjType); BaseRole.Init starts every role at None.
    /// </summary>
    public enum ObjType
    {
        None,
    }
}

namespace BRIRINIA
{
    /// <summary>
    /// Kind of a drop row (DataDrop.getType), numbered as DropType: resources, attributes handed
    /// out like resources, and props.
    /// </summary>
    public enum BagThings
    {
        Resource = 1,
        Push = 2,
        tool = 3,
    }
}

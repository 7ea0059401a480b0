/// <summary>
/// Whose march a map line and its marker show; picks the line colour and the troop model.
/// </summary>
public enum LineType
{
    MY,
    ENEMY,
    UNION,
}

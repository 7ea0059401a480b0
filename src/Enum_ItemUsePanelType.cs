/// <summary>
/// Which quantity panel the item window (UI_ItemUse) shows for the chosen bag item.
/// </summary>
public enum Enum_ItemUsePanelType
{
    /// <summary>Sell the item for its price (CSaleProp, CSaleParts).</summary>
    enum_Sell,
    /// <summary>Use the item (CUseProp).</summary>
    enum_Use,
}

/// <summary>
/// Kind of a recipe in the product menu table (its acttype column): 1 is produced, 2 is made.
/// </summary>
public enum ProduceActType
{
    PRODUCE = 1,
    MAKE = 2
}

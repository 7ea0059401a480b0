/// <summary>
/// Category of a city event, its table type / 100 - 1; the harmful ones (type 3xx) sort first.
/// </summary>
public enum CityEventType
{
    Harm = 2,
}

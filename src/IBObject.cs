/// <summary>
/// An object of the game's own that is destroyed by a call rather than by the engine (Util.Destroy).
/// </summary>
public interface IBObject
{
    void Destroy();
}

/// <summary>
/// How far below the window depth a window fixed at the floor is drawn (windowMinDepth - layer), so
/// the main UI of a scene stays under every window opened over it.
/// </summary>
public enum FloorWindowLayer
{
    UICity = 1,
}

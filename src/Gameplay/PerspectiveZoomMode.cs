namespace Gameplay
{
    /// <summary>
    /// How a touch camera zooms. No code of the game zooms a touch camera; only a hotfix bridge
    /// (DelegateBridge) names the type, so it has no values.
    /// </summary>
    public enum PerspectiveZoomMode
    {
    }
}

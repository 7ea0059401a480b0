namespace Gameplay
{
    /// <summary>
    /// The plane a touch camera looks at and pans over (PlacementTouchCamera.RefPlane): the ground
    /// (x and z, seen from above) or an upright wall (x and y).
    /// </summary>
    public enum CameraPlaneAxes
    {
        XZ,
        XY
    }
}

// Stand-in for ScreenRaycastData (FingerGestures library): what a raycast from a screen position
// hit. There is no screen here, so nothing is ever hit and no caller reads it.
public struct ScreenRaycastData
{
}

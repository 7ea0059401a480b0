// Stand-in for Reporter (the in-game log viewer asset): ReporterGUI hands it each GUI pass to draw
// its log window in. There is no screen here, so the window is not drawn.
using UnityEngine;

public class Reporter : MonoBehaviour
{
    public void OnGUIDraw()
    {
    }
}

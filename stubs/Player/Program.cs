// Stands in for the engine's player: like a scene holding the start component, it puts Engine on a
// new GameObject, then runs the frames until the game quits, no faster than the game's own time.
using System.Diagnostics;
using System.Threading;
using UnityEngine;

new GameObject("Engine").AddComponent<Engine>();
Stopwatch clock = Stopwatch.StartNew();
while (PlayerLoop.RunFrame())
{
    int ahead = (int)(Time.time * 1000 - clock.ElapsedMilliseconds);
    if (ahead > 0)
    {
        Thread.Sleep(ahead);
    }
}

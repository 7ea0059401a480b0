using UnityEngine;
using Xunit;

/// <summary>
/// The game started once, as stubs/Player starts it (Engine on a new GameObject, frames run by
/// PlayerLoop), for the tests of the collection "Game": the game's managers are static, so one start
/// serves them all, one test at a time.
/// </summary>
public class GameStart
{
    public GameStart()
    {
        PlayerLoop.Reset();
        new GameObject("Engine").AddComponent<Engine>();
        PlayerLoop.RunUntil(() => XSingleton<SceneManager>.Singleton.IsLoginScene(), 300);
    }
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameStart>
{
}

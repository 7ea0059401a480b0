using System;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>
/// The game started once, as a player starts it: the stand-in game server listening on
/// 127.0.0.1, then Engine on a new GameObject with its frames run by PlayerLoop, on an empty
/// persistent folder (a new player). The game's managers are static, so one start serves every
/// test of the collection "Game", one test at a time.
/// </summary>
public class GameStart : IDisposable
{
    public GameStart()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", data);
        PlayerLoop.Reset();
        // The server listens on a free port of 127.0.0.1, and the game's setting is pointed at it
        // once Engine.Awake has read the settings, so that test runs side by side don't collide.
        Play.Server = Server.Start(0, Path.Combine(AppContext.BaseDirectory, "seed.json"));
        new GameObject("Engine").AddComponent<Engine>();
        AppConfig.SERVER_PORT = Play.Server.Port;
        Play.Until(() => XSingleton<SceneManager>.Singleton.IsLoginScene(), 300);
    }

    public void Dispose()
    {
        Play.Server.Stop();
    }
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameStart>
{
}

using System;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>
/// The game started once, as a player starts it: the stand-in game server listening on the
/// configured port, then Engine on a new GameObject with its frames run by PlayerLoop, on an empty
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
        string config = Path.Combine(Application.dataPath, "Resources", "cfg", "appconfig.txt");
        int port = int.Parse(Program.ReadSetting(config, "SERVER_PORT"));
        Play.Server = Server.Start(port, Path.Combine(AppContext.BaseDirectory, "seed.json"));
        new GameObject("Engine").AddComponent<Engine>();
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

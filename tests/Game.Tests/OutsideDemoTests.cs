/*
 * Each test puts one demo or test component on a new GameObject, runs frames through Play, and
 * checks what the component left behind: database rows, positions, material vectors, effect pool
 * counts, log lines or server requests. Afterwards it destroys what it made and runs one more
 * frame, because Unity removes destroyed objects only at the end of a frame, and later tests in
 * the shared Game collection should not see them. The socket test shares the game's own
 * connection, so it logs the player out first and restarts the game at its end. The gesture test
 * sets gesture states by hand and counts the reports that come back.
 */
using System.Collections.Generic;
using network.socket;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

/// <summary>
/// The demo and test components of the game, each put on a GameObject with frames run, and the
/// gesture recognizers' rules.
/// </summary>
[Collection("Game")]
public class OutsideDemoTests
{
    /// <summary>
    /// The lines logged while the action runs, gathered by XLuaTests' helper; several asserts below
    /// look in them for the text a component writes.
    /// </summary>
    static List<string> Logged(System.Action action) => XLuaTests.Logged(action);

    [Fact]
    public void SQLiteDemoInsertsItsTwoHundredRowsInOneConnection()
    {
        GameObject go = new GameObject("SQLiteDemo");
        go.AddComponent<SQLiteDemo>();
        // One frame runs the component's start, which fills batchtest before the table is read
        // below.
        Play.Frames(1);

        // The rows are keyed by ID, so the count of 200 also shows that no ID repeats.
        var names = new Dictionary<int, string>();
        SQLiteHelper.SQLiteReaderDataWarp table = SQLiteHelper.ReadFullTableA("batchtest");
        while (table.reader.Read())
        {
            names[table.reader.GetInt32(table.reader.GetOrdinal("ID"))] = table.reader.GetString(table.reader.GetOrdinal("NAME"));
        }
        table.CloseConnection();
        // Empties batchtest so the demo's rows do not stay in the database for later tests.
        SQLiteHelper.DeleteAllValues("batchtest");
        Object.Destroy(go);
        Play.Frames(1);

        // The asserts come after the cleanup, so a failing assert still leaves no rows or object
        // behind.
        Assert.Equal(200, names.Count);
        Assert.Equal("a2", names[12]);
        Assert.Equal("a199", names[1199]);
    }

    [Fact]
    public void DoTweenTestMovesTheObjectTwoHundredToTheRightOvershootingOnTheWay()
    {
        GameObject go = new GameObject("DoTweenTest");
        go.transform.position = new Vector3(10, 5, 0);
        DoTweenTest.Do(go);
        // Keeps the largest x reached in any of the 75 frames, not only the last one.
        float furthest = 0;
        for (int i = 0; i < 75; i++)
        {
            Play.Frames(1);
            furthest = Mathf.Max(furthest, go.transform.position.x);
        }
        // The start x of 10 plus the move of 200 gives 210; the third argument compares to three
        // decimal places.
        Assert.Equal(210f, go.transform.position.x, 3);
        Assert.Equal(5f, go.transform.position.y, 3);
        // A peak above the end point shows the tween passes 210 and then comes back to it.
        Assert.True(furthest > 210f);
        Object.Destroy(go);
        Play.Frames(1);
    }

    [Fact]
    public void PlaneShadowTesterGivesTheSharedMaterialTheLightAndTheReceiverEachFrame()
    {
        GameObject ground = new GameObject("ground");
        ground.AddComponent<MeshRenderer>();
        GameObject light = new GameObject("light");
        light.transform.position = new Vector3(1, 8, -3);
        GameObject go = new GameObject("shadow");
        // The shared material is taken before the tester is added, and the asserts read the same
        // material that the tester writes to.
        Material material = go.AddComponent<MeshRenderer>().sharedMaterial;
        PlaneShadowTester tester = go.AddComponent<PlaneShadowTester>();
        tester.reciever = ground.transform;
        tester.lightpos = light.transform;

        Play.Frames(1);
        Assert.Equal(new Vector4(1, 8, -3, 0), material.GetVector("_LightDir"));
        light.transform.position = new Vector3(2, 9, 4);
        Play.Frames(1);
        // The second frame picks up the moved light, so the vector is set again each frame and not
        // only once at the start.
        Assert.Equal(new Vector4(2, 9, 4, 0), material.GetVector("_LightDir"));

        Object.Destroy(go);
        Object.Destroy(light);
        Object.Destroy(ground);
        Play.Frames(1);
    }

    [Fact]
    public void TheEffectTestAsksForThreeHundredEffectsWhenItWakes()
    {
        EffectManager effects = XSingleton<EffectManager>.Singleton;
        int before = effects.GEffPool.Count;
        GameObject go = new GameObject("test");
        go.AddComponent<test>();
        // No frame has run yet, because Awake runs inside AddComponent, so the 300 entries are
        // already in GEffPool.
        Assert.Equal(before + 300, effects.GEffPool.Count);

        // With no key held its Update makes and clears nothing.
        Play.Frames(2);
        Assert.Equal(before + 300, effects.GEffPool.Count);
        Object.Destroy(go);
        // Clears the shared manager, so the 300 effects do not carry over into later tests.
        effects.ClearEff();
        Play.Frames(1);
    }

    [Fact]
    public void AndroidCoreTestStartsThePlatformAndLogsWhatTheNativeSideSends()
    {
        GameObject go = null;
        List<string> lines = Logged(() =>
        {
            go = new GameObject("AndroidCoreTest");
            // CallLog is called directly, before any frame runs, with the text the native side
            // would send.
            go.AddComponent<AndroidCoreTest>().CallLog("from the activity");
            Play.Frames(1);
        });
        Assert.Contains("AndroidCoreTest-Start()", lines);
        Assert.Contains("from the activity", lines);
        Object.Destroy(go);
        Play.Frames(1);
    }

    [Fact]
    public void SocketTestConnectsToTheConfiguredServerSendsItsLoginAndClosesWhenDestroyed()
    {
        // The game's own connection is the one SocketTest uses: the player logs out first.
        Play.EnterCity();
        QuitModel.LogOut();
        // Clears the requests so that Last<CLogin> below can only be the login that SocketTest
        // sends.
        Play.Server.ClearRequests();
        GameObject go = null;
        SocketTest socket = null;
        List<string> lines = Logged(() =>
        {
            go = new GameObject("SocketTest");
            socket = go.AddComponent<SocketTest>();
            // The test sends only after the connection is up.
            Play.Until(() => NetWorkConnect.GetInstance().IsConnected());
            socket.Send();
            Play.Until(() => Play.Server.Last<CLogin>() != null);
            Play.Frames(5);
            // The destroy happens inside Logged, so any lines logged while the component closes
            // are captured too.
            Object.Destroy(go);
            Play.Frames(1);
        });
        // The engine's start has filled the message table already: the second fill in Awake
        // stops at its first name, and Start goes on.
        Assert.Contains(lines, line => line.StartsWith("System.ArgumentException"));
        // SocketTest's login carries an empty user id.
        Assert.Equal("", Play.Server.Last<CLogin>().Userid);
        // Destroying the component closed the game's connection, as the test name says.
        Assert.False(NetWorkConnect.GetInstance().IsConnected());

        Engine.ReStartGame();
        // The next tests start from a login scene that is no longer locked.
        Play.Until(() => XSingleton<SceneManager>.Singleton.IsLoginScene() && !XSingleton<SceneManager>.Singleton.IsLocked());
    }

    /// <summary>
    /// These empty subclasses only give the generic recognizers concrete gesture types to create.
    /// </summary>
    class Drag : ContinuousGesture
    {
    }

    class DragRecognizer : ContinuousGestureRecognizer<Drag>
    {
    }

    class Tap : DiscreteGesture
    {
    }

    class TapRecognizer : DiscreteGestureRecognizer<Tap>
    {
    }

    [Fact]
    public void AContinuousGestureIsReportedWhenItStartsAndEndsAndADiscreteOneOnlyWhenItEnds()
    {
        GameObject go = new GameObject("gestures");
        DragRecognizer drags = go.AddComponent<DragRecognizer>();
        var phases = new List<ContinuousGesturePhase>();
        drags.OnGesture += gesture => phases.Add(gesture.Phase);
        Drag drag = drags.CreateGesture();
        drag.State = GestureRecognitionState.Started;
        drag.State = GestureRecognitionState.InProgress;
        drag.State = GestureRecognitionState.Ended;
        // InProgress is not reported, so one continuous gesture gives exactly a Started and an
        // Ended.
        Assert.Equal(new[] { ContinuousGesturePhase.Started, ContinuousGesturePhase.Ended }, phases);

        // A gesture that fails before it was recognized is not reported; one that fails after is.
        phases.Clear();
        drag = drags.CreateGesture();
        drag.State = GestureRecognitionState.Failed;
        Assert.Empty(phases);
        drag = drags.CreateGesture();
        drag.State = GestureRecognitionState.Started;
        drag.State = GestureRecognitionState.Failed;
        // A gesture that fails after it was recognized is reported as Ended.
        Assert.Equal(new[] { ContinuousGesturePhase.Started, ContinuousGesturePhase.Ended }, phases);

        TapRecognizer taps = go.AddComponent<TapRecognizer>();
        int tapped = 0;
        taps.OnGesture += gesture => tapped++;
        Tap tap = taps.CreateGesture();
        tap.State = GestureRecognitionState.Started;
        tap.State = GestureRecognitionState.InProgress;
        // A discrete gesture is not reported while it is started or in progress.
        Assert.Equal(0, tapped);
        tap.State = GestureRecognitionState.Ended;
        Assert.Equal(1, tapped);
        tap = taps.CreateGesture();
        tap.State = GestureRecognitionState.Started;
        tap.State = GestureRecognitionState.Failed;
        // A tap that fails is not reported, so the count stays at one.
        Assert.Equal(1, tapped);
        Object.Destroy(go);
        Play.Frames(1);
    }
}

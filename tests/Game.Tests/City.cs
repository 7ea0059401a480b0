using System;
using System.Collections.Generic;
using System.Reflection;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

/// <summary>
/// What the player does in the city: enters it, selects a building and opens its window through
/// the city UI's buttons.
/// </summary>
public static class City
{
    static readonly FieldInfo QueueSlots = typeof(UI_City).GetField("queues", BindingFlags.Instance | BindingFlags.NonPublic);
    static readonly FieldInfo Loading = typeof(LoadGeneralManager).GetField("isloading", BindingFlags.Static | BindingFlags.NonPublic);

    /// <summary>
    /// In the city, with its prefabs as the game's hold them: the city UI's queue bar holds the
    /// slots of the build queues (1 to 3) and of the tech queue (4), set on UI_City in the editor,
    /// and the city camera carries the roads' edit controller beside the placement controller. The
    /// placeholder prefabs have neither, so the loaded prefabs are given them, and the city is
    /// entered again to be built from them.
    /// </summary>
    public static void Enter()
    {
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene() is CityScene)
        {
            // A login that the test before began may still be entering the city, its loading
            // screen open: the city is entered to its end before its windows are looked at.
            Play.EnterCity();
        }
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene() is CityScene && XSingleton<WindowManager>.Singleton.isUI)
        {
            // A window left open over the city by a test that failed: start again from the login.
            QuitModel.LogOut();
        }
        Play.EnterCity();
        if (UI_City.Instance() == null)
        {
            // The city was entered under another start (a restart during the change of scene):
            // start again from the login.
            QuitModel.LogOut();
            Play.EnterCity();
        }
        GameObject camera = (GameObject)LoadManager.GetResource((CodeHelper.pCameraPath + "citycamera.prefab").ToLower());
        // (GetComponent on a placeholder would add what it asks for: the camera's components are
        // looked for without.)
        bool hasEditor = camera.GetComponentsInChildren<PlacementEditController>(true).Length > 0;
        if (((List<UI_CityQueue>)QueueSlots.GetValue(UI_City.Instance())).Count > 0 && hasEditor)
        {
            return;
        }
        GameObject prefab = (GameObject)LoadManager.GetResource((CodeHelper.pUIWindowPath + "city/UI_City.prefab").ToLower());
        List<UI_CityQueue> slots = new List<UI_CityQueue>();
        for (int i = 1; i <= 4; i++)
        {
            slots.Add(prefab.transform.Find("edit/queue/grid/queue" + i).gameObject.AddComponent<UI_CityQueue>());
        }
        QueueSlots.SetValue(prefab.GetComponent<UI_City>(), slots);
        if (!hasEditor)
        {
            camera.AddComponent<PlacementEditController>();
        }
        QuitModel.LogOut();
        Play.EnterCity();
    }

    /// <summary>
    /// The slot of a queue in UI_City's queue bar.
    /// </summary>
    public static UI_CityQueue QueueSlot(int queue)
    {
        return ((List<UI_CityQueue>)QueueSlots.GetValue(UI_City.Instance()))[queue - 1];
    }

    /// <summary>
    /// The loaded child of this name, or null (Transform.Find on a placeholder makes a missing
    /// child, so it cannot tell whether a part has been loaded yet).
    /// </summary>
    public static T Loaded<T>(Component parent, string path, string name) where T : Component
    {
        foreach (Transform child in parent.transform.Find(path))
        {
            if (child.name == name)
            {
                return child.GetComponent<T>();
            }
        }
        return null;
    }

    /// <summary>
    /// The building chosen: the touch stand-in has no pointer, so the selection takes the path the
    /// game's own "go to building" buttons take (the camera looks at it and selects it).
    /// </summary>
    public static void Select(Build build)
    {
        BuildManager.Singleton.PlacementController.CameraLookAtModel(build, null);
        Play.Until(() => BuildManager.Singleton.curPlacementObject == build.instance);
        Free();
    }

    /// <summary>
    /// The building selected, then its window opened with the city UI's "build" (enter) button.
    /// </summary>
    public static T OpenBuilding<T>(Build build) where T : Component
    {
        Select(build);
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/build");
        Play.Until(() => Play.Shown<T>() != null);
        return Play.Shown<T>();
    }

    /// <summary>
    /// Every window and dialog opened over the city closed again, and the city shown again as a
    /// window's back button shows it. A reply the game still waits for (UI_Wait shown) lands first:
    /// the window that asked for it handles it and closes the wait; once that window is gone, no
    /// handler is left for the reply and the wait, with the city's UI flag, stays until it times out.
    /// </summary>
    public static void CloseWindows()
    {
        Play.Until(() => Play.Shown<UI_Wait>() == null);
        XSingleton<WindowManager>.Singleton.DestroyAllWindow();
        CodeHelper.OpenOrCloseCity(true);
        Free();
    }

    /// <summary>
    /// Until the city takes clicks again: the city UI ignores clicks while a window is shown and
    /// for half a second after (WindowManager.UIFlag).
    /// </summary>
    public static void Free()
    {
        Play.Until(() => !WindowManager.UIFlag);
    }

    /// <summary>
    /// Out of the city again as the test found the game: windows closed, the server's replies its
    /// own again, and logged out, so that the next login takes the seed role afresh.
    /// </summary>
    public static void Leave(params string[] scripted)
    {
        // What the city was still loading (a scaffold, an effect, a reward's flight) lands first,
        // as it would while the player looks on: the queue empty and the file being loaded in.
        // Left behind, its callback would land in the next login's city.
        Play.Until(() => LoadManager.LoadQueue.Count == 0 && !(bool)Loading.GetValue(null));
        Play.Frames(3);
        XSingleton<WindowManager>.Singleton.DestroyAllWindow();
        foreach (string request in scripted)
        {
            Play.Server.Script(request, null);
        }
        QuitModel.LogOut();
    }

    /// <summary>
    /// The server's diff for a request: reqid = the request's id, and the role's changes.
    /// </summary>
    public static SDiff Diff(int reqid, Action<DiffRole> change)
    {
        SDiff diff = new SDiff();
        diff.Reqid = reqid;
        diff.Role = new DiffRole();
        change(diff.Role);
        return diff;
    }

    /// <summary>
    /// The server's answer to a request: these messages, made from the request's id.
    /// </summary>
    public static void Reply(string request, Func<int, IMessage> make)
    {
        Play.Server.Script(request, (id, body) => new IMessage[] { make(id) });
    }

    public static int Now
    {
        get { return XSingleton<LoginManager>.Singleton.serverTime; }
    }
}

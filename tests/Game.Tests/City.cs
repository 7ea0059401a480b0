using System.Collections.Generic;
using System.Reflection;
using Gameplay;
using UnityEngine;
using Xunit;

/// <summary>
/// What the player does in the city: enters it, selects a building and opens its window through
/// the city UI's buttons.
/// </summary>
public static class City
{
    static readonly FieldInfo QueueSlots = typeof(UI_City).GetField("queues", BindingFlags.Instance | BindingFlags.NonPublic);

    /// <summary>
    /// In the city, with its UI built as the game's prefab builds it: the prefab's queue bar holds
    /// the slots of the build queues (1 to 3) and of the tech queue (4), set on UI_City in the
    /// editor. The placeholder prefab has none, so the loaded prefab is given them, and the city is
    /// entered again to build its UI from it.
    /// </summary>
    public static void Enter()
    {
        Play.EnterCity();
        if (((List<UI_CityQueue>)QueueSlots.GetValue(UI_City.Instance())).Count > 0)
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
    /// The building chosen: the touch stand-in has no pointer, so the selection takes the path the
    /// game's own "go to building" buttons take (the camera looks at it and selects it).
    /// </summary>
    public static void Select(Build build)
    {
        BuildManager.Singleton.PlacementController.CameraLookAtModel(build, null);
        Play.Until(() => BuildManager.Singleton.curPlacementObject == build.instance);
        WindowManager.UIFlag = false;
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
    /// window's back button shows it.
    /// </summary>
    public static void CloseWindows()
    {
        XSingleton<WindowManager>.Singleton.DestroyAllWindow();
        CodeHelper.OpenOrCloseCity(true);
        WindowManager.UIFlag = false;
        Play.Frames(2);
    }
}

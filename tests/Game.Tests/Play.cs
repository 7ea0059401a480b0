using System;
using System.Threading;
using GameServer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// What a player does to the running game: lets frames pass, clicks, and finds what is shown.
/// </summary>
public static class Play
{
    /// <summary>
    /// The stand-in game server the game is connected to: what it was sent, and the replies a test
    /// sets for a request.
    /// </summary>
    public static Server Server;

    /// <summary>
    /// Runs frames no faster than the game's time, as stubs/Player does, so that the network
    /// threads and the server keep pace with the frames.
    /// </summary>
    public static void Frames(int count)
    {
        for (int i = 0; i < count && PlayerLoop.RunFrame(); i++)
        {
            Thread.Sleep((int)(Time.deltaTime * 1000));
        }
    }

    /// <summary>
    /// Runs frames until the condition holds, and fails the test if it does not within maxFrames.
    /// </summary>
    public static void Until(Func<bool> condition, int maxFrames = 600)
    {
        for (int i = 0; i < maxFrames && !condition(); i++)
        {
            Frames(1);
        }
        Assert.True(condition(), "the game did not get there within " + maxFrames + " frames");
    }

    /// <summary>
    /// The shown window, dialog or component of this type, or null.
    /// </summary>
    public static T Shown<T>() where T : Component
    {
        T found = UnityEngine.Object.FindObjectOfType<T>();
        return found != null && found.gameObject.activeInHierarchy ? found : null;
    }

    /// <summary>
    /// A click on the object at path under root, as the pointer gives it.
    /// </summary>
    public static void Click(Component root, string path)
    {
        Transform target = root.transform.Find(path);
        Assert.True(target != null, "nothing to click at " + path);
        Click(target.gameObject);
    }

    /// <summary>
    /// A click on the object: every click handler on it gets the pointer event (a Button calls
    /// its onClick; an EventTrigger its PointerClick entries).
    /// </summary>
    public static void Click(GameObject target)
    {
        PointerEventData click = new PointerEventData(EventSystem.current);
        click.pointerPress = target;
        foreach (IPointerClickHandler handler in target.GetComponentsInChildren<IPointerClickHandler>(true))
        {
            if (((Component)handler).gameObject == target)
            {
                handler.OnPointerClick(click);
            }
        }
    }

    /// <summary>
    /// A click on the city UI's button of this kind (UI_City's UI_CityBtn whose citybtn is kind).
    /// The kind is set on each button in the prefab; the placeholder prefab has none, so the button
    /// is made under UI_City as the prefab has it, then clicked once its Start has run.
    /// </summary>
    public static void CityButton(UI_CityBtn.CityBtn kind)
    {
        Transform button = UI_City.Instance().transform.Find("edit/citybtn/" + kind);
        UI_CityBtn cityButton = button.GetComponent<UI_CityBtn>();
        cityButton.citybtn = kind;
        Frames(1);
        Click(button.gameObject);
    }

    /// <summary>
    /// Logged in: a new player picks the first god that the start page's god choice offers; a
    /// known player is logged in at once. Ends when the city is the current scene.
    /// </summary>
    public static void LogIn()
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        if (scenes.GetCurrentScene() is CityScene)
        {
            return;
        }
        if (scenes.GetCurrentScene() == null)
        {
            Engine.ReStartGame();
        }
        Until(() => scenes.GetCurrentScene() is CityScene || (Shown<UI_SelectTemple>() != null && Shown<UI_SelectTemple>().transform.Find("root/content/info/1") != null));
        UI_SelectTemple temple = Shown<UI_SelectTemple>();
        if (temple != null)
        {
            Click(temple, "root/content/info/1");
            Click(temple, "root/content/okBtn");
        }
        Until(() => scenes.GetCurrentScene() is CityScene);
    }

    /// <summary>
    /// Logged in and in the city, once it has entered and the scene change is over.
    /// </summary>
    public static void EnterCity()
    {
        LogIn();
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        Until(() => scenes.GetCurrentScene().IsPostEnter() && !scenes.IsLocked());
    }
}

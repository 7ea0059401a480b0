/*
 * Base for windows shown through a Canvas on the same object, cached in Awake. Display and Hiding
 * switch the object's active state and then call the Enter and Disable hooks. Subclasses override
 * Init, Tick and OnApplicationPause, whose base bodies do nothing.
 */
using UnityEngine;

public abstract class BaseWindow : MonoBehaviour
{
    public bool Active 
    {
        get
        {
            return gameObject.activeSelf;
        }
    }

    public int uiDepth = 1;

    [HideInInspector]
    public Canvas windowRoot;

    private bool dontDestroy;

    private void Awake()
    {
        windowRoot = gameObject.GetComponent<Canvas>();
    }

    public virtual void Init()
    {
    }

    public virtual void Enter()
    {
    }

    public virtual void Tick(float deltaTime)
    {
    }

    public virtual void Disable()
    {
    }

    public virtual void OnDestroy()
    {
        // Destruction goes through the hiding path, so Disable still runs before the dontDestroy
        // flag is cleared.
        Hiding();

        dontDestroy = false;
    }

    public virtual void Display()
    {
        gameObject.SetActive(true);
        Enter();
    }

    public virtual void Hiding()
    {
        gameObject.SetActive(false);
        Disable();
    }

    public virtual bool IsDontDestroy()
    {
        return dontDestroy;
    }

    public void SetDontDestroy(bool dontDestroy)
    {
        this.dontDestroy = dontDestroy;
    }

    public virtual void OnApplicationPause(bool isPaused)
    {
    }
}

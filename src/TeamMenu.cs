/*
 * Places a pooled label over a world object and shows its soldier icon and count. Init(Canvas)
 * must run first: it stores the canvas and looks up the child Image and Text parts.
 * Init(GameObject) then binds the owner, positions the label and hides it. Each later activation
 * positions it again through OnEnable, so the label follows wherever the owner stands when shown.
 */
using UnityEngine;
using UnityEngine.UI;
using Gameplay;

public class TeamMenu : MonoBehaviour
{
    private GameObject owner;

    private Canvas canvas;
    private RectTransform canvasRect;

    private Vector3 screenPos;
    private Vector3 canvasPos;
    private Camera mainCamera;
    private Vector3 ownerWorldPos;

    private Transform pos;
    private RectTransform posRect;

    public Image solider;
    public Text soliderCountMax;
    public Text soliderCountNoMax;

    /// <summary>
    /// A menu counts as taken once Init(GameObject) sets an owner; TeamMenuManager.GetTeamMenu
    /// skips taken menus.
    /// </summary>
    public bool isUse
    {
        get { return owner != null; }
    }

    public void Init(Canvas canvas)
    {
        this.canvas = canvas;
        canvasRect = canvas.GetComponent<RectTransform>();

        solider = InterfaceHelper.GetComponent<Image>(transform, "pos/bg/Image");
        soliderCountMax = InterfaceHelper.GetComponent<Text>(transform, "pos/num");
        soliderCountNoMax = InterfaceHelper.GetComponent<Text>(transform, "pos/num1");
    }

    public void Init(GameObject o)
    {
        owner = o;
        pos = transform.Find("pos");
        posRect = pos.GetComponent<RectTransform>();

        // If Init(Canvas) has not run or no team camera exists, placement is skipped here and left
        // to OnEnable.
        if (canvas != null && BuildManager.Singleton.teamCamera != null)
        {
            mainCamera = BuildManager.Singleton.teamCamera.GetComponent<Camera>();

            ownerWorldPos = owner.transform.position;
            screenPos = mainCamera.WorldToScreenPoint(ownerWorldPos);
            // The owner's screen point from the team camera is lifted onto the canvas camera's
            // world space, then turned into an anchored position inside the canvas rect.
            canvasPos = canvas.worldCamera.ScreenToWorldPoint(screenPos);
            posRect.anchoredPosition = Util.WorldToUGUIPosition(canvasRect, canvas.worldCamera, canvasPos);
        }

        // Starting hidden means the first SetActive(true) runs OnEnable and places the label
        // again.
        gameObject.SetActive(false);
    }

	private void OnEnable()
	{
        // The owner check also covers OnEnable firing before Init(GameObject) while owner is still
        // null.
        if (owner != null && canvas != null && BuildManager.Singleton.teamCamera != null)
        {
            mainCamera = BuildManager.Singleton.teamCamera.GetComponent<Camera>();

            ownerWorldPos = owner.transform.position;
            screenPos = mainCamera.WorldToScreenPoint(ownerWorldPos);
            canvasPos = canvas.worldCamera.ScreenToWorldPoint(screenPos);
            posRect.anchoredPosition = Util.WorldToUGUIPosition(canvasRect, canvas.worldCamera, canvasPos);
        }
    }
}

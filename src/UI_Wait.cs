/*
 * Modal waiting overlay. Enter schedules Disconnect after 10 seconds and fades the backdrop and
 * spinner in after a 2-second delay. Update spins the spinner while the window is active. Hiding
 * cancels the timeout and pauses the fades. If the overlay is still shown when the timeout fires,
 * Disconnect publishes an "Error" event with code 2 and closes the dialog.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class UI_Wait : BaseWindow
{
	public const string UIName = "loading/UI_Wait";
	private float disconnectTimder = 10f;
	private UnityEngine.UI.Image bg;
	private Image wait;
	private Vector3 wrotate = new Vector3(0f, 0f, -2f);
	public override void Init()
	{
		base.Init();
		bg = InterfaceHelper.GetComponent<Image>(base.transform, "bg");
		wait = InterfaceHelper.GetComponent<Image>(base.transform, "wait");
	}

	public override void Enter()
	{
		base.Enter();
		// The timeout is cancelled in Hiding and OnDestroy, so it fires only if the overlay stays
		// up for the full 10 seconds.
		base.Invoke("Disconnect", disconnectTimder);
		Play();
	}

	public override void Hiding()
	{
		base.Hiding();
		base.CancelInvoke("Disconnect");
		Stop();
	}

	private void Disconnect()
	{
		XSingleton<EventManager>.Singleton.Publish(new EventData("Error", 2, null));
		XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
		base.CancelInvoke("Disconnect");
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		base.CancelInvoke("Disconnect");
	}

	private void Play()
	{
		bg.color = new Color(0f, 0f, 0f, 0f);
		// The 2-second delay keeps short waits invisible: both images start fully transparent and
		// only reach half opacity after 2.2 seconds.
		bg.DOColor(new Color(0f, 0f, 0f, 0.5f), 0.2f).SetDelay(2f);
		wait.color = new Color(1f, 1f, 1f, 0f);
		wait.DOColor(new Color(1f, 1f, 1f, 0.5f), 0.2f).SetDelay(2f);
	}

	private void Stop()
	{
		bg.DOPause();
		wait.DOPause();
	}

	private void Update()
	{
		if (base.Active)
		{
			// Rotates 2 degrees clockwise per frame, so the spin speed depends on frame rate.
			wait.transform.Rotate(wrotate);
		}
	}
}

/*
 * Opens the loading dialog from a resource, keeps it once loaded, shows or hides its logo child,
 * and closes it later with an optional callback.
 */
using System;

public class LoadingManager : XSingleton<LoadingManager>
{
	public UI_Loading loadingWindow;

	public void StartLoading(bool showLogo=false)
	{
		XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_Loading", delegate(BaseWindow varObj)
		{
			this.loadingWindow = (UI_Loading)varObj;
			this.loadingWindow.transform.Find("logo").gameObject.SetActive(showLogo);
		}, true);
	}

	public void EndLoading(Action callback = null)
	{
		// Nothing closes if the dialog has not finished opening yet.
		if (this.loadingWindow != null)
		{
			this.loadingWindow.Close(callback);
		}
	}
}

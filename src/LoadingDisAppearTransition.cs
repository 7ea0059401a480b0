/*
 * Scene transition that starts loading with false and completes at once, so the stored completion
 * action runs before DoTransition returns.
 */
using UnityEngine;
using System;

public class LoadingDisAppearTransition : SceneTransition 
{
	public override void DoTransition(Action completeAction)
	{
		base.DoTransition (completeAction);
		XSingleton<LoadingManager>.Singleton.StartLoading (false);
		TransitionComplete ();
	}

	public override void TransitionComplete()
	{
		base.TransitionComplete ();
		if (CompleteAction != null)
			CompleteAction ();
	}

	public override void Destory()
	{
		base.Destory ();
	}
}

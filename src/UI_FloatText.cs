/*
 * Top dialog that runs an optional callback from Unity's Start; its other overrides only call the
 * base versions.
 */
using System;
using System.Net.Mime;
using UnityEngine;


public class UI_FloatText :TopDialog{
	
	public Action StartFunc = null;
	// Use this for initialization
	void Start () 
	{
		if (StartFunc != null)
		{
			StartFunc();
		}
	}

	public override void Enter()
	{
		base.Enter();
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
	}
}

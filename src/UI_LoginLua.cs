/*
 * Lua-backed window whose lifecycle overrides only call the base class, plus CallMe, which logs
 * the number it receives.
 */
using UnityEngine;

public class UI_LoginLua :BaseLuaWindow
{

	#region Methods

	public override void Init()
	{
		base.Init ();
	}

	public override void Display()
	{
		base.Display ();
	}

	public override void Enter()
	{
		base.Enter ();
	}

	public override void Tick(float deltaTime)
	{
		base.Tick (deltaTime);
	}

	public override void Disable()
	{
		base.Disable ();
	}

	public override void Hiding()
	{
		base.Hiding ();
	}

	public override void OnDestroy()
	{
		base.OnDestroy ();
	}

	public void CallMe(int m)
	{
		Util.Log ("C#端执行CallMe()" + m);
	}

	#endregion

}

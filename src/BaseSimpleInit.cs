/// <summary>
/// Tracks a lifecycle stage in initState: Init moves NO_INIT to INITED and nothing else, OnEnter,
/// PostEnter and OnQuit set their stages outright, and Destroy resets to NO_INIT before the pooled
/// object's Destroy.
/// </summary>
public abstract class BaseSimpleInit : PoolObject
{
	public const int NO_INIT = 0;
	public const int INITED = 1;
	public const int ONENTER = 2;
	public const int POSTENTER = 3;
	public const int ONQUIT = 4;
	public int initState;
	
	protected BaseSimpleInit()
	{
	}
	
	public virtual void Init()
	{
		if (initState == NO_INIT)
		{
			initState = INITED;
		}
	}
	
	public virtual void  OnEnter()
	{
		initState = ONENTER;
	}
	
	protected virtual void  PostEnter()
	{
		initState = POSTENTER;
	}
	
	public virtual void  OnQuit()
	{
		initState = ONQUIT;
	}
	
	public virtual bool  IsPostEnter()
	{
		return (initState == POSTENTER);
	}

	public override void Destroy()
	{
		initState = NO_INIT;
		base.Destroy();
	}
}

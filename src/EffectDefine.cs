/// <summary>
/// Holds the callback delegate types used when effects finish loading, update and end.
/// </summary>
public class EffectDefine
{
	public enum EffectType
	{
		None,
	};

	public delegate void EffUpdataFun();
	public delegate void EffOverFun();
	public delegate void EffLoadOver();
	public EffOverFun eof;
	public EffUpdataFun euf;
	public EffLoadOver elo;
}

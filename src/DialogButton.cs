/// <summary>
/// Buttons of a dialog window that carry a red point.
/// </summary>
public class DialogButton
{
	/// <summary>
	/// Where the red point sits on the button, as the component kind that
	/// RedPointTip.GetCommonOffset takes.
	/// </summary>
	public class eRedPointPos
	{
		/// <summary>
		/// The top-right corner, pulled inward by the button offset that the windows' buttons
		/// take (RedPointTip.GetCommonOffset(1, ...)).
		/// </summary>
		public const int rightTop = 1;
	}
}

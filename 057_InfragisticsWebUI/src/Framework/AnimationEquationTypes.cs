namespace Infragistics.Web.UI
{
	/// <summary>
	/// The easing of an animation, as the shared client animation takes it.
	/// </summary>
	public enum AnimationEquationTypes
	{
		None = 0,
		Linear = 1,
		EaseIn = 2,
		EaseOut = 3,
		EaseInOut = 4
	}

	/// <summary>
	/// Whether rows or items start expanded.
	/// </summary>
	public enum ExpandState
	{
		Expanded = 0,
		Collapsed = 1
	}
}

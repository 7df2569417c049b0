using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region VerticalAlign

	/// <summary>
	/// Enum
	/// </summary>
	public enum VerticalAlign
	{
		NotSet,
		Baseline,
		Bottom,
		/// <summary>
		/// Inherit sits among the keywords rather than second, so numeric values do not line up
		/// with the other lists.
		/// </summary>
		Inherit,
        Middle,
		Sub,
		Super,
		Text_Bottom,
		Text_Top,
        Top
	}

	#endregion	// VerticalAlign
}

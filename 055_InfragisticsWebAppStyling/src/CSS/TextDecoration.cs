using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region TextDecoration

	/// <summary>
	/// Enum
	/// </summary>
	public enum TextDecoration
	{
		NotSet,
		/// <summary>
		/// This list has no Inherit member, and NotSet is kept apart from None.
		/// </summary>
		None,
		Underline,
		Overline,
		Line_Through,
		Blink
	}

	#endregion	// TextDecoration
}

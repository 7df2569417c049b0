using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region BackgroundPosition

	/// <summary>
	/// Enum
	/// </summary>
	public enum BackgroundPosition
	{
		/// <summary>
		/// NotSet comes first, so an unassigned field of this type reads as NotSet rather than a
		/// real position.
		/// </summary>
		NotSet,
		Inherit,
		Bottom,
		Center,
		Left,
		Right,
		Top
	}

	#endregion // BackgroundPosition
}

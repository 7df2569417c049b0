using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region FontStyle

	/// <summary>
	/// Enum
	/// </summary>
	public enum FontStyle
	{
		/// <summary>
		/// NotSet is the default value, so an unset field reads as NotSet rather than a real style.
		/// </summary>
		NotSet,
		Inherit,
		Italic,
		Normal,
		Oblique
	}

	#endregion	// FontStyle
}

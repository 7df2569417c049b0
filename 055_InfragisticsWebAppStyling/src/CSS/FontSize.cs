using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region FontSize

	/// <summary>
	/// Enum
	/// </summary>
	public enum FontSize
	{
		NotSet,
		Inherit,
		Large,
		Larger,
		Medium,
		Small,
		Smaller,
		/// <summary>
		/// Underscores stand where the CSS keyword has a hyphen, so X_Large stands for x-large.
		/// </summary>
		X_Large,
		X_Small,
		XX_Large,
		XX_Small
	}

	#endregion	// FontSize
}

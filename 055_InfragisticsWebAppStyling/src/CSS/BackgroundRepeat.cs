using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region BackgroundRepeat

	/// <summary>
	/// Enum
	/// </summary>
	public enum BackgroundRepeat
	{
		NotSet,
		Inherit,
		/// <summary>
		/// Underscores stand where the CSS keyword has a hyphen, so No_Repeat stands for no-repeat.
		/// </summary>
		No_Repeat,
		Repeat,
		Repeat_X,
		Repeat_Y
	}

	#endregion	// BackgroundRepeat
}

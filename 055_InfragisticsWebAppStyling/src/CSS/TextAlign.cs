using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region TextAlign

	/// <summary>
	/// Enum
	/// </summary>
	public enum TextAlign
	{
        /// <summary>
        /// NotSet is the default value, so an unset field reads as NotSet rather than a real
        /// alignment.
        /// </summary>
        NotSet,
		Inherit,
		Center,
		Justify,
		Left,
        Right
    }

	#endregion	// TextAlign
}

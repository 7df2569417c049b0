using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region FontWeight

	/// <summary>
	/// Enum
	/// </summary>
	public enum FontWeight
	{
		NotSet,
		Bold,
		Bolder,
		Lighter,
		Normal,
		/// <summary>
		/// Inherit sits last here, not second as in the other lists, so its numeric value differs
		/// from theirs.
		/// </summary>
		Inherit		
	}

	#endregion	// FontWeight
}

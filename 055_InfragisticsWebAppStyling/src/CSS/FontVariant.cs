using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region FontVariant

	/// <summary>
	/// Enum
	/// </summary>
	public enum FontVariant
	{
		NotSet,
		Normal,
		/// <summary>
		/// This list has no Inherit member, unlike most lists here, and Small_Caps stands for
		/// small-caps.
		/// </summary>
		Small_Caps
	}

	#endregion	// FontVariant
}

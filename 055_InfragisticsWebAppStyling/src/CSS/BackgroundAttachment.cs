using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region BackgroundAttachment

	/// <summary>
	/// Enum
	/// </summary>
	public enum BackgroundAttachment
	{
		/// <summary>
		/// NotSet is the first member, so it is the default value of a new field of this type and
		/// marks that no value has been chosen.
		/// </summary>
		NotSet,
		Inherit,
		Fixed,
		Scroll
	}

	#endregion	// BackgroundAttachment
}

using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region BorderCollapse

	/// <summary>
	/// Enum
	/// </summary>
	public enum BorderCollapse
	{
		/// <summary>
		/// NotSet is the default value, so a field that was never set reads as NotSet rather than
		/// Collapse or Separate.
		/// </summary>
		NotSet,
		Inherit,
		Collapse,
		Separate
	}

	#endregion	// BorderCollapse
}

using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region BorderStyle

	/// <summary>
	/// Enum
	/// </summary>
	public enum BorderStyle
	{
		/// <summary>
		/// NotSet is the default value, and None is a separate member, so an unset border can be
		/// told apart from one set to none.
		/// </summary>
		NotSet,
		Inherit,
		Double,
		Groove,
		Inset,
		None,
		Outset,
		Ridge,
		Solid,
		Dotted,
		Dashed,
		Hidden
	}

	#endregion	// BorderStyle
}

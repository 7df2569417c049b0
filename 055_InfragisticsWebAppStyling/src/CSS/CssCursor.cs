using System;

namespace Infragistics.Web.AppStyling.CSS
{
	// Use enumeration instead of flags.
	

	#region CssCursor

	/// <summary>
	/// Enum
	/// </summary>
	public enum CssCursor
	{
		NotSet,
		Inherit,
		Auto,
		Crosshair,
		Default,
		/// <summary>
		/// Underscores stand where the CSS keyword has a hyphen, so E_Resize stands for e-resize.
		/// </summary>
		E_Resize,
		Help,
		Move,
		N_Resize,
		NE_Resize,
		NW_Resize,
		Pointer,
		Progress,
		S_Resize,
		SE_Resize,
		SW_Resize,
		Text,
		W_Resize,
		Wait,
		Hand
	}

	#endregion	// CssCursor
}

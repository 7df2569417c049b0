#region Using directives


#endregion // Using directives

namespace Infragistics.Web.UI.GridControls
{
	#region Documentation Exclusion

	/// <summary>
	/// This class does not have documentation.
	/// </summary>
    /// <exclude />
	internal class WebDataGridPreviewAssemblyRef
	{
	}

#endregion //Documentation Exclusion

	/// <summary>
	/// Holds the resource name of the clipboard client script that the Clipboard behavior
	/// registers.
	/// </summary>
	internal class WebDataGridAssemblyRefPreview
	{
		/// <summary>
		/// Passed as the last argument to ResolveScriptReference in Clipboard.RegisterScripts, so
		/// renaming the script file requires changing this value.
		/// </summary>
		internal const string WebDataGridClipboardScript = "igWebDataGridClipboard.js";
	}
}

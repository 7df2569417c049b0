using System.Linq;

namespace Infragistics.Web.UI.GridControls
{
	#region CopyMode
	/// <summary>
	/// Defines values for the CopyMode property on the WebDataGridCopyPaste object.
	/// </summary>
	/// 
	public enum CopyMode
	{
		/// <summary>
		/// Copy is disabled
		/// 
		/// <p class="body">
		/// The copy command is ignored.
		/// </p>
		/// </summary>
		/// 
		Disabled = 0,

		/// <summary>
		/// Copy is enabled
		/// 
		/// <p class="body">
		/// <p class="body">
		/// Copies content from the WebDataGrid to the clipboard server-side.
		/// </p>
		/// </p>
		/// </summary>
		/// 
		Enabled = 1,
	}

	#endregion //CopyMode

	#region CutMode 
	/// <summary>
	/// Disabled is 0, so an unset CutMode means cutting is off.
	/// </summary>
	public enum CutMode
	{
		Disabled = 0,

        Enabled = 1
	}

	#endregion //CutMode

	#region PasteMode
	/// <summary>
	/// Defines values for the PasteMode property on the WebDataGridCopyPaste object.
	/// </summary>
	/// 
	public enum PasteMode
	{
		/// <summary>
		/// Disabled
		/// 
		/// <p class="body">
		/// The paste command is ignored
		/// </p>
		/// </summary>
		/// 
		Disabled = 0,

		/// <summary>
		/// Paste clipboard content client side
		/// 
		/// <p class="body">
		/// Pastes the content of the clipboard in the WebDataGrid on the client
		/// </p>
		/// </summary>
		/// 
		Client = 1,

		/// <summary>
		/// Paste clipboard content server side
		/// 
		/// <p class="body">
		/// Pastes the content of the clipboard in the WebDataGrid on the server
		/// </p>
		/// </summary>
		/// 
		Server = 2,
	}

	#endregion //PasteMode

	#region GridClipboardProps
	/// <summary>
	/// Defines properties on the WebGridDropContainer
	/// </summary>
	/// 
	public enum GridClipboardProps
	{
		/// <summary>
		/// Gets the number of clipboard properties. (read-only)
		/// </summary>
		Count = 1
	}

	#endregion //GridClipboardProps
}

using System;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// A grid designer whose editor providers editor can be opened from a property editor.
	/// </summary>
	public interface IGridDesignerEditorProviders
	{
		/// <summary>Opens the editor providers editor.</summary>
		void CallOnEditEditorProviders();
	}
}

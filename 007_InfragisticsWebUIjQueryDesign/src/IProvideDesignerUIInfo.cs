using System;
using System.Drawing;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// What the jQuery designers' dialog asks of a designer whose commands it hosts: the editor of a
	/// command, the dialog's caption, size and place, and the component's name for the header.
	/// </summary>
	public interface IProvideDesignerUIInfo
	{
		/// <summary>The editor the command opens in the dialog; null for none.</summary>
		DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command);

		/// <summary>The dialog's caption.</summary>
		string Caption { get; }

		/// <summary>The dialog's size; empty to keep its own.</summary>
		Size Size { get; }

		/// <summary>The dialog's place; empty to keep its own.</summary>
		Point Location { get; }

		/// <summary>The component's name shown in the dialog's header.</summary>
		string ComponentName { get; }
	}
}

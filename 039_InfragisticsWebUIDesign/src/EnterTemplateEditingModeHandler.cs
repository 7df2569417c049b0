using System;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Raised by a grid designer when the designer surface enters a template group's editing mode.
	/// </summary>
	public delegate void EnterTemplateEditingModeHandler(object sender, TemplateModeChangedEventArgs e);
}

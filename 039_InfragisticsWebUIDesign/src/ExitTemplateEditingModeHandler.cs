using System;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Raised by a grid designer when the designer surface leaves a template group's editing mode.
	/// </summary>
	public delegate void ExitTemplateEditingModeHandler(object sender, TemplateModeChangedEventArgs e);
}

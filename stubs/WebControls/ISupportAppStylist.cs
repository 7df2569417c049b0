// Stands in for the control library's contract with the style program: what a plug-in tells the program of its control, and the controls it puts on the preview page.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A control the style program styles: the program finds the types implementing this interface
	/// (by its full name) in the assemblies of its Plugins folder and reads each member by the
	/// interface-qualified name of its explicit implementation.
	/// </summary>
	public interface ISupportAppStylist
	{
		AppStyleInfo StyleInfo { get; }

		/// <summary>
		/// The canvas the control's preview is shown on.
		/// </summary>
		string CategoryName { get; }

		/// <summary>
		/// The plug-in assembly's resource folder of the default style sheet, ending with a dot.
		/// </summary>
		string EmbeddedCssFileDir { get; }

		string[] EmbeddedBGImageNames { get; }

		string EmbeddedBGImagesDir { get; }

		/// <summary>
		/// The control's images: (display name, file name, group name).
		/// </summary>
		Triplet[] DefaultImageInfo { get; }

		string DefaultImageEmbeddedDir { get; }

		/// <summary>
		/// The plug-in assembly's resource of the preview page's startup script.
		/// </summary>
		string ShortcutScriptFilePath { get; }

		/// <summary>
		/// The control types whose roles the canvas shows; the first is the canvas's own.
		/// </summary>
		List<Type> ControlTypes { get; }

		/// <summary>
		/// The options panel of the canvas (a change raises its ValueChanged), or null.
		/// </summary>
		System.Windows.Forms.UserControl CanvasOptions { get; }

		/// <summary>
		/// Puts the preview's controls on the page's form.
		/// </summary>
		void AddControlsToFormForRender(HtmlForm form);
	}
}

/*
 * Design-time property editor that shows a modal about dialog for the component being edited, if
 * that component implements IUltraLicensedComponent; EditValue always returns null.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Summary description for AboutDialogEditor.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public sealed class AboutDialogEditor : UITypeEditor
	{
		#region Interface Implementation

		[System.Runtime.InteropServices.ComVisible ( false )]
		public override UITypeEditorEditStyle GetEditStyle ( System.ComponentModel.ITypeDescriptorContext context )
		{			
			// Modal style makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}


		[System.Runtime.InteropServices.ComVisible ( false )]
		public override object EditValue ( System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value )
		{
			IUltraLicensedComponent		ultraLicensedComponent;

			// Any other component returns null without showing a dialog.
			if (context.Instance is IUltraLicensedComponent)
				ultraLicensedComponent = (IUltraLicensedComponent)context.Instance;
			else
				return null;
			
			AboutDialog		dlg = new AboutDialog(ultraLicensedComponent);

			dlg.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			dlg.Dispose();

			return null;
		}


		#endregion
	}
}

namespace Infragistics.WebUI.Design
{
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// A control's property builder: the dialog of its properties, shown through the designer
	/// host's UI service when the control is on a designer.
	/// </summary>
	public class PropertyBuilder : ComponentEditor
	{
		/// <summary>
		/// Shows the property builder of the control; true when it was answered OK.
		/// </summary>
		public override bool EditComponent(ITypeDescriptorContext context, object component)
		{
			System.Web.UI.Control control = component as System.Web.UI.Control;
			if (control == null)
				return false;
			IDesignerHost host = control.Site == null ? null : (IDesignerHost)control.Site.GetService(typeof(IDesignerHost));
			System.Web.UI.Design.ControlDesigner designer = host == null ? null : host.GetDesigner(control) as System.Web.UI.Design.ControlDesigner;
			using (QuickDesignDialog dialog = new QuickDesignDialog(control, designer, control.GetType().Name))
			{
				dialog.Text = SR.GetString("PropertyBuilder_Text", control.GetType().Name);
				IUIService ui = control.Site == null ? null : (IUIService)control.Site.GetService(typeof(IUIService));
				return (ui != null ? ui.ShowDialog(dialog) : dialog.ShowDialog()) == DialogResult.OK;
			}
		}
	}
}

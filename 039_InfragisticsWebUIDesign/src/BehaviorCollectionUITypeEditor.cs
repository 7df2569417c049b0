/*
 * Opens the grid's behaviors editor from a property grid by handing the work to the component's
 * designer. EditValue takes the designer host from the context and keeps the edited component as a
 * WebDataGrid. It runs the designer's EditBehaviors command, then refreshes the grid's type
 * descriptor and re-initializes its behaviors. It calls the OnOK hook and returns the designer's
 * result, or null when the component has no designer of the expected kind.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Web.UI;
using System.Resources;
using Microsoft.Win32;

using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design 
{
	internal class BehaviorCollectionUITypeEditor : UITypeEditor
	{
		#region Constructor

		#endregion //Constructor

		#region Properties



		#region Control
		/// <summary>
		/// Set on each EditValue call; null before the first call or when the edited component is
		/// not a WebDataGrid.
		/// </summary>
		private WebDataGrid _control;
		protected WebDataGrid Control
		{
			get 
			{
				return _control;
			}
		}
		#endregion //Control

		#region DesignerHost
		private IDesignerHost _designerHost;
		protected IDesignerHost DesignerHost
		{
			get 
			{
				return this._designerHost;
			}
		}
		#endregion //DesignerHost

		#region WebSettings
		private ConfigWebSettings _webSettings;
		#endregion //WebSettings

		#region EditValue

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
			IComponent component = (IComponent)context.Instance;
			_control = component as WebDataGrid;
			IDesignerBase designer = host.GetDesigner(component) as IDesignerBase;

			// Assigned before the null check, so the static field is overwritten on every edit,
			// with null when the designer is not a ControlDesigner.
			ClientSideEventEditor.behaviorsDesigner = designer as System.Web.UI.Design.ControlDesigner;

			// Let's just get the designer and let it figure out what to show
			if ( designer != null )
			{
				object obj = designer.InvokeDesignerEditor(ComponentEditorCommand.EditBehaviors, null);
				// Drops cached property descriptors so the property grid re-reads the grid after
				// the dialog changed its behaviors.
				TypeDescriptor.Refresh(_control);
				((WebDataGridDesigner)designer).InitializeBehaviors( _control.Behaviors );
				// Empty virtual hook, reached only on the designer path, letting a subclass act
				// after the edit.
				OnOK();
				return obj;
			}

			return null;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		protected virtual void OnOK()
		{

		}
		#endregion // EditValue

		#endregion //Properties
	}
}

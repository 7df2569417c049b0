using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// Edits a client-side event property: the value is the name of the JavaScript function that
	/// handles the event, "ControlID_EventName" when none is named yet. Once that new name is set (its
	/// transaction closes) the page's source is shown at that function.
	/// </summary>
	public class ClientSideEventEditor : UITypeEditor
	{
		private IServiceProvider _provider;
		private string _function;

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			_provider = provider;
			_function = value as string;
			Control control = FindControl(context);
			if (string.IsNullOrEmpty(_function) && control != null && context.PropertyDescriptor != null)
				_function = control.ID + "_" + context.PropertyDescriptor.Name;
			IDesignerHost host = provider == null ? null : (IDesignerHost)provider.GetService(typeof(IDesignerHost));
			ClientControlMain component = control as ClientControlMain;
			if (host != null && component != null && _function != value as string)
				new DesignerHostListener(host, component, this);
			return _function;
		}

		/// <summary>
		/// The control the edited client events belong to: the instance, or the control holding it.
		/// </summary>
		private static Control FindControl(ITypeDescriptorContext context)
		{
			if (context == null)
				return null;
			Control control = context.Instance as Control;
			if (control != null)
				return control;
			IReferenceService references = (IReferenceService)context.GetService(typeof(IReferenceService));
			return references == null ? null : references.GetComponent(context.Instance) as Control;
		}

		/// <summary>
		/// Shows the page's source at the event's handler function.
		/// </summary>
		public void SwitchToHtmlView()
		{
			if (_provider != null && !string.IsNullOrEmpty(_function))
				DesignerHelper.SwitchToHtmlViewAndSelectFunction(_provider, "function " + _function, "//");
		}
	}
}

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Runs a designer command on a control placed on the design surface: its designer opens the
	/// command's editor.
	/// </summary>
	internal class ComponentEditorBase : ComponentEditor
	{
		private ComponentEditorCommand _command;

		public ComponentEditorBase(ComponentEditorCommand command)
		{
			_command = command;
		}

		public override bool EditComponent(ITypeDescriptorContext context, object component)
		{
			IComponent sited = (IComponent)component;
			IDesignerHost host = (IDesignerHost)sited.Site.GetService(typeof(IDesignerHost));
			IDesignerBase designer = (IDesignerBase)host.GetDesigner(sited);
			return designer.InvokeDesignerEditor(_command, null);
		}
	}
}

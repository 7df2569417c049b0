namespace Infragistics.WebUI.Design
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// A drop-down of the IDs of controls on the page, for a property naming another control:
	/// the consumer says which controls are listed and what choosing one does.
	/// </summary>
	public class ControlIDEditorBase : UITypeEditor
	{
		private readonly IControlIDEditorConsumer consumer;
		private IWindowsFormsEditorService service;

		public ControlIDEditorBase(IControlIDEditorConsumer consumer)
		{
			this.consumer = consumer;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Lists the applicable controls (walking the controls the consumer gives and their
		/// children); the one picked becomes the value and is handed to the consumer. The object
		/// edited is the context's instance, or the component of the smart tag or designer it is.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			object target = context == null ? null : context.Instance;
			if (target is DesignerActionList)
				target = ((DesignerActionList)target).Component;
			else if (target is ComponentDesigner)
				target = ((ComponentDesigner)target).Component;
			if (target == null || provider == null || !this.consumer.BoundType.IsInstanceOfType(target))
				return value;
			this.service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (this.service == null)
				return value;
			ListBox list = new ListBox();
			list.BorderStyle = BorderStyle.None;
			this.Fill(list, this.consumer.GetControls(target));
			list.Height = Math.Max(list.ItemHeight, list.ItemHeight * Math.Min(list.Items.Count, 10));
			list.Click += delegate { this.service.CloseDropDown(); };
			this.service.DropDownControl(list);
			string chosen = list.SelectedItem as string;
			if (chosen == null || chosen == value as string)
				return value;
			this.consumer.OnValueChanged(target, chosen);
			return chosen;
		}

		private void Fill(ListBox list, System.Web.UI.ControlCollection controls)
		{
			if (controls == null)
				return;
			foreach (System.Web.UI.Control control in controls)
			{
				bool selected = false;
				if (!string.IsNullOrEmpty(control.ID) && this.consumer.IsApplicable(control, list.Items.Count, ref selected))
				{
					int index = list.Items.Add(control.ID);
					if (selected)
						list.SelectedIndex = index;
				}
				if (control.HasControls())
					this.Fill(list, control.Controls);
			}
		}
	}
}

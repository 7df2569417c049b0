using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits a data-bound control's data bindings in the designer dialog: a list of the bindings
	/// with Add and Remove, and a property grid of the selected binding.
	/// </summary>
	public class DataBindingsCollectionEditor : DesignerUserControlBase
	{
		private readonly IProvideDataBindingInfo _info;
		private readonly ListBox _bindings = new ListBox();
		private readonly PropertyGrid _propertyGrid = new PropertyGrid();

		public DataBindingsCollectionEditor(IProvideDataBindingInfo info)
		{
			_info = info;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Top;
			buttons.Height = 32;
			Button add = new Button();
			add.Name = "Add";
			add.Text = SR.GetString("Add");
			add.Click += this.Add_Click;
			Button remove = new Button();
			remove.Name = "Remove";
			remove.Text = SR.GetString("Remove");
			remove.Click += this.Remove_Click;
			buttons.Controls.Add(add);
			buttons.Controls.Add(remove);

			_bindings.Name = "bindings";
			_bindings.Dock = DockStyle.Left;
			_bindings.Width = 200;
			_bindings.SelectedIndexChanged += delegate { _propertyGrid.SelectedObject = _bindings.SelectedItem; };
			_propertyGrid.Name = "propertyGrid";
			_propertyGrid.Dock = DockStyle.Fill;
			_propertyGrid.PropertyValueChanged += delegate { this.EnableApplyButton(); };

			this.Controls.Add(_propertyGrid);
			this.Controls.Add(_bindings);
			this.Controls.Add(buttons);
			this.Size = new Size(520, 380);
		}

		/// <summary>
		/// Lists the control's bindings.
		/// </summary>
		public void InitializeBindings()
		{
			_bindings.Items.Clear();
			DataBindingCollection bindings = _info == null ? null : _info.GetDataBindings();
			if (bindings == null)
				return;
			foreach (DataBinding binding in bindings)
				_bindings.Items.Add(binding);
			if (_bindings.Items.Count > 0)
				_bindings.SelectedIndex = 0;
		}

		private void Add_Click(object sender, EventArgs e)
		{
			DataBinding binding = _info.AddDataBinding(_info.GetDataBindings());
			if (binding == null)
				return;
			this.InitializeBindings();
			_bindings.SelectedItem = binding;
			this.EnableApplyButton();
		}

		private void Remove_Click(object sender, EventArgs e)
		{
			DataBinding binding = _bindings.SelectedItem as DataBinding;
			if (binding == null)
				return;
			_info.RemoveDataBinding(binding);
			this.InitializeBindings();
			this.EnableApplyButton();
		}
	}
}

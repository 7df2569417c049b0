using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web.UI;
using System.Windows.Forms;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Adds a data view to a hierarchical data source in the designer dialog: the data source
	/// control (of those on the page) and its view (member) the new data view reads.
	/// </summary>
	public class AddDataViewEditor : DesignerUserControlBase
	{
		private readonly HierarchicalDataSourceDesigner _designer;
		private readonly ComboBox _dataSources = new ComboBox();
		private readonly ComboBox _members = new ComboBox();

		public AddDataViewEditor(HierarchicalDataSourceDesigner designer)
		{
			_designer = designer;
			TableLayoutPanel layout = new TableLayoutPanel();
			layout.Dock = DockStyle.Fill;
			layout.ColumnCount = 2;
			_dataSources.Name = "dataSources";
			_dataSources.DropDownStyle = ComboBoxStyle.DropDownList;
			_dataSources.Width = 220;
			_members.Name = "members";
			_members.DropDownStyle = ComboBoxStyle.DropDown;
			_members.Width = 220;
			layout.Controls.Add(new Label { Text = SR.GetString("DataSource"), AutoSize = true });
			layout.Controls.Add(_dataSources);
			layout.Controls.Add(new Label { Text = SR.GetString("DataMember"), AutoSize = true });
			layout.Controls.Add(_members);
			this.Controls.Add(layout);
			this.Size = new Size(420, 120);

			IDesignerHost host = designer.Component.Site == null ? null : (IDesignerHost)designer.Component.Site.GetService(typeof(IDesignerHost));
			if (host != null)
				foreach (IComponent component in host.Container.Components)
					if (component is IDataSource && component != designer.Component && component is System.Web.UI.Control)
						_dataSources.Items.Add(((System.Web.UI.Control)component).ID);
		}

		/// <summary>
		/// Lists the views of the data source chosen as it is chosen.
		/// </summary>
		public void InitializeEvents()
		{
			_dataSources.SelectedIndexChanged += this.DataSources_SelectedIndexChanged;
			if (_dataSources.Items.Count > 0)
				_dataSources.SelectedIndex = 0;
		}

		private void DataSources_SelectedIndexChanged(object sender, EventArgs e)
		{
			_members.Items.Clear();
			IDataSource source = this.FindDataSource(_dataSources.SelectedItem as string);
			ICollection names = source == null ? null : source.GetViewNames();
			if (names != null)
				foreach (object name in names)
					if (!string.IsNullOrEmpty(name as string))
						_members.Items.Add(name);
			_members.Text = _members.Items.Count > 0 ? (string)_members.Items[0] : string.Empty;
			this.EnableApplyButton();
		}

		private IDataSource FindDataSource(string id)
		{
			IDesignerHost host = (IDesignerHost)_designer.Component.Site.GetService(typeof(IDesignerHost));
			foreach (IComponent component in host.Container.Components)
				if (component is IDataSource && ((System.Web.UI.Control)component).ID == id)
					return (IDataSource)component;
			return null;
		}

		public override bool IsFormValid()
		{
			return _dataSources.SelectedItem != null;
		}

		/// <summary>
		/// Adds the data view of the data source and member chosen.
		/// </summary>
		public override void ApplyChanges()
		{
			_designer.AddDataView((string)_dataSources.SelectedItem, _members.Text);
		}
	}
}

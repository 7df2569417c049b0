using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits the columns of a grid (or of a band) in the designer dialog. The left list offers a
	/// column of each field of the data source's schema and an unbound column of each kind; Add puts
	/// the one chosen after the columns, whose list (right) has Remove, Move Up and Move Down, and a
	/// property grid of the selected column. The columns and whether the grid also makes a column of
	/// each other field are applied as the dialog is answered OK.
	/// </summary>
	public class ControlDataFieldsEditor : DesignerUserControlBase
	{
		private readonly GridFieldCollection _columns;
		private readonly Func<DataFieldCollection> _schema;
		private readonly Action<bool> _setAutoGenerate;
		private readonly List<GridField> _working = new List<GridField>();
		private readonly ListBox _available = new ListBox();
		private readonly ListBox _selected = new ListBox();
		private readonly PropertyGrid _propertyGrid = new PropertyGrid();
		private readonly CheckBox _autoGenerate = new CheckBox();

		public ControlDataFieldsEditor(WebDataGrid grid)
			: this(grid.Columns, grid.AutoGenerateColumns, delegate(bool value) { grid.AutoGenerateColumns = value; }, delegate { return DesignerSchema(grid); })
		{
		}

		protected ControlDataFieldsEditor(GridFieldCollection columns, bool autoGenerate, Action<bool> setAutoGenerate, Func<DataFieldCollection> schema)
		{
			_columns = columns;
			_schema = schema;
			_setAutoGenerate = setAutoGenerate;
			foreach (GridField column in columns)
				_working.Add(column);

			_autoGenerate.Name = "autoGenerate";
			_autoGenerate.Text = SR.GetString("AutoGenerateFields");
			_autoGenerate.Checked = autoGenerate;
			_autoGenerate.AutoSize = true;
			_autoGenerate.Dock = DockStyle.Top;
			_autoGenerate.CheckedChanged += delegate { this.EnableApplyButton(); };

			_available.Name = "available";
			_available.Dock = DockStyle.Fill;
			Button add = NewButton("Add", SR.GetString("Add"), this.Add_Click);
			Panel left = new Panel();
			left.Dock = DockStyle.Left;
			left.Width = 190;
			left.Controls.Add(_available);
			left.Controls.Add(add);
			add.Dock = DockStyle.Bottom;

			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Top;
			buttons.Height = 32;
			buttons.Controls.Add(NewButton("Remove", SR.GetString("Remove"), this.Remove_Click));
			buttons.Controls.Add(NewButton("MoveUp", SR.GetString("MoveUp"), delegate { this.Move(-1); }));
			buttons.Controls.Add(NewButton("MoveDown", SR.GetString("MoveDown"), delegate { this.Move(1); }));
			_selected.Name = "columns";
			_selected.Dock = DockStyle.Left;
			_selected.Width = 170;
			_selected.SelectedIndexChanged += delegate { _propertyGrid.SelectedObject = _selected.SelectedItem; };
			_propertyGrid.Name = "propertyGrid";
			_propertyGrid.Dock = DockStyle.Fill;
			_propertyGrid.PropertyValueChanged += delegate { this.ShowColumns(_selected.SelectedItem as GridField); this.EnableApplyButton(); };
			Panel right = new Panel();
			right.Dock = DockStyle.Fill;
			right.Controls.Add(_propertyGrid);
			right.Controls.Add(_selected);
			right.Controls.Add(buttons);

			this.Controls.Add(right);
			this.Controls.Add(left);
			this.Controls.Add(_autoGenerate);
			this.Size = new Size(640, 420);
			this.OnSchemaRefreshed();
			this.ShowColumns(null);
		}

		private static Button NewButton(string name, string text, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.AutoSize = true;
			button.Click += click;
			return button;
		}

		/// <summary>
		/// The schema of the grid's design-time data, through its designer.
		/// </summary>
		private static DataFieldCollection DesignerSchema(WebDataGrid grid)
		{
			IDesignerHost host = grid.Site == null ? null : (IDesignerHost)grid.Site.GetService(typeof(IDesignerHost));
			WebDataGridDesigner designer = host == null ? null : host.GetDesigner(grid) as WebDataGridDesigner;
			return designer == null ? null : designer.GetDataSourceSchema();
		}

		/// <summary>
		/// Lists the schema's fields again, then the kinds of unbound column.
		/// </summary>
		public void OnSchemaRefreshed()
		{
			_available.Items.Clear();
			DataFieldCollection schema = _schema == null ? null : _schema();
			if (schema != null)
				foreach (DataField field in schema)
					_available.Items.Add(new Offer(field.Name, field));
			_available.Items.Add(new Offer(typeof(BoundDataField).Name, null));
			_available.Items.Add(new Offer(typeof(BoundCheckBoxField).Name, null));
			_available.Items.Add(new Offer(typeof(TemplateDataField).Name, null));
			if (_available.Items.Count > 0)
				_available.SelectedIndex = 0;
		}

		private void ShowColumns(GridField select)
		{
			_selected.Items.Clear();
			foreach (GridField column in _working)
				_selected.Items.Add(column);
			if (select != null)
				_selected.SelectedItem = select;
		}

		private string UniqueKey(string key)
		{
			string unique = key;
			for (int i = 1; _working.Exists(delegate(GridField c) { return c.Key == unique; }); i++)
				unique = key + i;
			return unique;
		}

		private void Add_Click(object sender, EventArgs e)
		{
			Offer offer = _available.SelectedItem as Offer;
			if (offer == null)
				return;
			GridField column;
			if (offer.Field != null)
			{
				BoundDataField bound = offer.Field.Type == typeof(bool) || offer.Field.Type == typeof(bool?) ? new BoundCheckBoxField() : new BoundDataField();
				bound.DataSourceField = offer.Field;
				column = bound;
			}
			else if (offer.Text == typeof(BoundCheckBoxField).Name)
				column = new BoundCheckBoxField();
			else if (offer.Text == typeof(TemplateDataField).Name)
				column = new TemplateDataField();
			else
				column = new BoundDataField();
			column.Key = this.UniqueKey(offer.Field != null ? offer.Field.Name : offer.Text);
			column.HeaderCaption.Text = offer.Field != null ? offer.Field.Caption : column.Key;
			_working.Add(column);
			this.ShowColumns(column);
			this.EnableApplyButton();
		}

		private void Remove_Click(object sender, EventArgs e)
		{
			GridField column = _selected.SelectedItem as GridField;
			if (column == null)
				return;
			_working.Remove(column);
			this.ShowColumns(null);
			this.EnableApplyButton();
		}

		private void Move(int offset)
		{
			GridField column = _selected.SelectedItem as GridField;
			int index = _working.IndexOf(column);
			if (column == null || index + offset < 0 || index + offset >= _working.Count)
				return;
			_working.RemoveAt(index);
			_working.Insert(index + offset, column);
			this.ShowColumns(column);
			this.EnableApplyButton();
		}

		/// <summary>
		/// The columns become the ones listed, in their order.
		/// </summary>
		public override void ApplyChanges()
		{
			_columns.Clear();
			foreach (GridField column in _working)
				_columns.Add(column);
			_setAutoGenerate(_autoGenerate.Checked);
		}

		/// <summary>
		/// A field of the schema, or a kind of unbound column, offered to be added.
		/// </summary>
		private class Offer
		{
			public readonly string Text;
			public readonly DataField Field;

			public Offer(string text, DataField field)
			{
				this.Text = text;
				this.Field = field;
			}

			public override string ToString()
			{
				return this.Text;
			}
		}
	}

	/// <summary>
	/// Edits the columns of a band (or of the root) of a hierarchical grid: the fields offered are
	/// those of the band's data member, as the grid's last binding found them.
	/// </summary>
	public class BandColumnsEditor : ControlDataFieldsEditor
	{
		public BandColumnsEditor(WebHierarchicalDataGridDesigner designer, IBand band)
			: base(Resolve(designer, band).Columns, Resolve(designer, band).AutoGenerateColumns,
				delegate(bool value) { Resolve(designer, band).AutoGenerateColumns = value; }, delegate { return Schema(designer, Resolve(designer, band)); })
		{
		}

		private static IBand Resolve(WebHierarchicalDataGridDesigner designer, IBand band)
		{
			return band ?? (IBand)designer.Component;
		}

		private static DataFieldCollection Schema(WebHierarchicalDataGridDesigner designer, IBand band)
		{
			// The grid's own fields are those its view control (the copy the surface shows) was bound to.
			if (band is WebHierarchicalDataGrid)
				return ((WebHierarchicalDataGrid)designer.ViewControl).GridView.Schema;
			DataFieldCollection schema;
			return designer.SchemaCache.TryGetValue(band.DataMember, out schema) ? schema : null;
		}
	}
}

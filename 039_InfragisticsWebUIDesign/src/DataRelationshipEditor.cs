using System;
using System.Drawing;
using System.Web.UI.Design;
using System.Windows.Forms;
using Infragistics.Web.UI.DataSourceControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Adds a relation under the hierarchical data source designer's parent view, or edits the
	/// columns of the relation between its parent and child views: the child view (itself for a
	/// self reference), the parent view's column and the child view's column whose values match.
	/// </summary>
	public class DataRelationshipEditor : DesignerUserControlBase
	{
		private readonly HierarchicalDataSourceDesigner _designer;
		private readonly RelationshipEditorMode _mode;
		private readonly ComboBox _childViews = new ComboBox();
		private readonly ComboBox _parentColumns = new ComboBox();
		private readonly ComboBox _childColumns = new ComboBox();

		public DataRelationshipEditor(HierarchicalDataSourceDesigner designer, RelationshipEditorMode mode)
		{
			_designer = designer;
			_mode = mode;
			TableLayoutPanel layout = new TableLayoutPanel();
			layout.Dock = DockStyle.Fill;
			layout.ColumnCount = 2;
			foreach (ComboBox box in new[] { _childViews, _parentColumns, _childColumns })
			{
				box.DropDownStyle = ComboBoxStyle.DropDownList;
				box.Width = 220;
			}
			_childViews.Name = "childViews";
			_parentColumns.Name = "parentColumns";
			_childColumns.Name = "childColumns";
			layout.Controls.Add(new Label { Text = SR.GetString("ChildDataView"), AutoSize = true });
			layout.Controls.Add(_childViews);
			layout.Controls.Add(new Label { Text = SR.GetString("ParentColumn"), AutoSize = true });
			layout.Controls.Add(_parentColumns);
			layout.Controls.Add(new Label { Text = SR.GetString("ChildColumn"), AutoSize = true });
			layout.Controls.Add(_childColumns);
			this.Controls.Add(layout);
			this.Size = new Size(420, 150);

			DataView parent = designer.GetParentDataView();
			if (mode == RelationshipEditorMode.Edit)
			{
				DataView child = designer.GetChildDataView();
				if (child != null)
					_childViews.Items.Add(child.ID);
				_childViews.Enabled = false;
			}
			else
			{
				foreach (DataView view in designer.HierarchicalDataSource.DataViews)
					_childViews.Items.Add(view.ID);
			}
			if (parent != null)
				FillColumns(_parentColumns, parent);
		}

		/// <summary>
		/// Lists the columns of the child view chosen as it is chosen; when editing, the relation's
		/// columns are chosen.
		/// </summary>
		public void InitializeEvents()
		{
			_childViews.SelectedIndexChanged += delegate
			{
				DataView child = _designer.HierarchicalDataSource.DataViews.FindByID(_childViews.SelectedItem as string);
				if (child != null)
					FillColumns(_childColumns, child);
				this.EnableApplyButton();
			};
			_parentColumns.SelectedIndexChanged += delegate { this.EnableApplyButton(); };
			_childColumns.SelectedIndexChanged += delegate { this.EnableApplyButton(); };
			if (_childViews.Items.Count > 0)
				_childViews.SelectedIndex = 0;
			if (_mode == RelationshipEditorMode.Edit)
			{
				string[] parentColumns = _designer.GetDataRelationParentColumns();
				string[] childColumns = _designer.GetDataRelationChildColumns();
				if (parentColumns != null && parentColumns.Length > 0)
					_parentColumns.SelectedItem = parentColumns[0];
				if (childColumns != null && childColumns.Length > 0)
					_childColumns.SelectedItem = childColumns[0];
			}
		}

		private void FillColumns(ComboBox box, DataView view)
		{
			box.Items.Clear();
			IDataSourceViewSchema schema = null;
			try
			{
				schema = _designer.GetDataSourceSchema(view.DataSourceID);
			}
			catch (Exception)
			{
			}
			IDataSourceFieldSchema[] fields = schema == null ? null : schema.GetFields();
			if (fields != null)
				foreach (IDataSourceFieldSchema field in fields)
					box.Items.Add(field.Name);
			if (box.Items.Count > 0)
				box.SelectedIndex = 0;
		}

		public override bool IsFormValid()
		{
			return _childViews.SelectedItem != null && _parentColumns.SelectedItem != null && _childColumns.SelectedItem != null;
		}

		/// <summary>
		/// Adds the relation (a self reference when the child view is the parent's), or sets the
		/// edited relation's columns.
		/// </summary>
		public override void ApplyChanges()
		{
			string[] parentColumns = new string[] { (string)_parentColumns.SelectedItem };
			string[] childColumns = new string[] { (string)_childColumns.SelectedItem };
			if (_mode == RelationshipEditorMode.Edit)
			{
				_designer.SetDataRelationColumns(parentColumns, childColumns);
				return;
			}
			string childID = (string)_childViews.SelectedItem;
			DataView parent = _designer.GetParentDataView();
			_designer.AddDataRelation(parentColumns, childColumns, childID, parent != null && parent.ID == childID);
		}
	}
}

// Stands in for a grid column: its key, header caption and width, in the grid's (or a band's) column collection.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridField : ObjectBase, ICollectionObject
	{
		private FieldCaption _headerCaption;
		private FieldCaption _footer;
		private GridFieldCollection _owner;

		/// <summary>
		/// The key the column is found under.
		/// </summary>
		[DefaultValue("")]
		public string Key
		{
			get { return this.GetValue("Key", string.Empty); }
			set { this.SetValue("Key", value); }
		}

		/// <summary>
		/// Whether the column is left out of the rendered grid.
		/// </summary>
		[DefaultValue(false)]
		public bool Hidden
		{
			get { return this.GetValue("Hidden", false); }
			set { this.SetValue("Hidden", value); }
		}

		/// <summary>
		/// The type of the column's values.
		/// </summary>
		[Browsable(false)]
		public virtual System.Type Type
		{
			get { return typeof(string); }
		}

		[DefaultValue(typeof(Unit), "")]
		public Unit Width
		{
			get { return this.GetValue("Width", Unit.Empty); }
			set { this.SetValue("Width", value); }
		}

		/// <summary>
		/// The caption of the column's header.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FieldCaption HeaderCaption
		{
			get { return _headerCaption ?? (_headerCaption = new FieldCaption()); }
		}

		/// <summary>
		/// The column's header: its caption.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FieldCaption Header
		{
			get { return this.HeaderCaption; }
		}

		/// <summary>
		/// The caption of the column's footer.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FieldCaption Footer
		{
			get { return _footer ?? (_footer = new FieldCaption()); }
		}

		/// <summary>
		/// The text the header shows: the caption, else the key.
		/// </summary>
		internal string HeaderText
		{
			get { return string.IsNullOrEmpty(this.HeaderCaption.Text) ? this.Key : this.HeaderCaption.Text; }
		}

		[Browsable(false)]
		public GridFieldCollection OwnerCollection
		{
			get { return _owner; }
		}

		/// <summary>
		/// The text the column's cell shows for a record.
		/// </summary>
		protected internal virtual string GetCellText(Framework.Data.DataRecord record)
		{
			return string.Empty;
		}

		public override object Clone()
		{
			GridField clone = (GridField)base.Clone();
			clone._owner = null;
			clone._headerCaption = new FieldCaption();
			clone._headerCaption.Text = this.HeaderCaption.Text;
			clone._footer = new FieldCaption();
			clone._footer.Text = this.Footer.Text;
			return clone;
		}

		string ICollectionObject.GetObjectType()
		{
			return this.GetType().Name;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			_owner = owner as GridFieldCollection;
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_owner = null;
		}

		void ICollectionObject.SetDirty()
		{
			foreach (string key in this.ViewState.Keys)
				this.ViewState.SetItemDirty(key, true);
		}

		int ICollectionObject.Index
		{
			get { return _owner == null ? -1 : _owner.IndexOf(this); }
		}

		public override string ToString()
		{
			return this.Key;
		}
	}

	/// <summary>
	/// The caption of a column's header or footer.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FieldCaption : ObjectBase
	{
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get { return this.GetValue("Text", string.Empty); }
			set { this.SetValue("Text", value); }
		}

		public override string ToString()
		{
			return this.Text;
		}
	}

	/// <summary>
	/// A column the grid's markup declares.
	/// </summary>
	public class ControlDataField : GridField
	{
	}

	/// <summary>
	/// A column showing a field of the bound records.
	/// </summary>
	public class BoundDataField : ControlDataField
	{
		private Framework.Data.DataField _dataSourceField;

		/// <summary>
		/// The name of the field the column shows.
		/// </summary>
		[DefaultValue("")]
		public string DataFieldName
		{
			get { return this.GetValue("DataFieldName", string.Empty); }
			set { this.SetValue("DataFieldName", value); }
		}

		/// <summary>
		/// The schema field the column was made from; its name is the column's field name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Framework.Data.DataField DataSourceField
		{
			get { return _dataSourceField; }
			set
			{
				_dataSourceField = value;
				if (value != null && string.IsNullOrEmpty(this.DataFieldName))
					this.DataFieldName = value.Name;
			}
		}

		public override System.Type Type
		{
			get { return _dataSourceField == null ? base.Type : _dataSourceField.Type; }
		}

		protected internal override string GetCellText(Framework.Data.DataRecord record)
		{
			object value = record[string.IsNullOrEmpty(this.DataFieldName) ? this.Key : this.DataFieldName];
			return value == null ? string.Empty : value.ToString();
		}

		public override object Clone()
		{
			BoundDataField clone = (BoundDataField)base.Clone();
			clone._dataSourceField = _dataSourceField;
			return clone;
		}
	}

	/// <summary>
	/// A column showing a boolean field as a check box.
	/// </summary>
	public class BoundCheckBoxField : BoundDataField
	{
		protected internal override string GetCellText(Framework.Data.DataRecord record)
		{
			return "true".Equals(base.GetCellText(record), System.StringComparison.OrdinalIgnoreCase) ? "[x]" : "[ ]";
		}
	}

	/// <summary>
	/// A column the grid made for a field of the records when it generates its columns.
	/// </summary>
	public class AutoGeneratedDataField : BoundDataField
	{
	}

	/// <summary>
	/// A column whose cells, header and footer come from templates.
	/// </summary>
	public class TemplateDataField : ControlDataField
	{
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate ItemTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate AlternatingItemTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate HeaderTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate FooterTemplate { get; set; }
	}
}

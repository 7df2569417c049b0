// Stands in for the web data grid: a control holding its columns, behaviors and editor providers, whose state and client events go to the client with the grid's and come back from it; it renders the records it binds as a table of its columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A grid as far as its behaviors and client events need one: it holds the behaviors, registers
	/// their scripts and sends their state with its own client state.
	/// </summary>
	[ParseChildren(true)]
	[Designer("Infragistics.Web.UI.Design.WebDataGridDesigner, " + AssemblyRef.DESIGN)]
	[TypeDescriptionProvider("Infragistics.Web.UI.Design.GridTypeDescriptionProvider, " + AssemblyRef.DESIGN)]
	public class WebDataGrid : FlatDataBoundControl
	{
		private GridFieldCollection _columns;
		private GridFieldCollection _fields;
		private ItemTemplateCollection _templates;
		private GridBehaviorCollection _behaviors;
		private GridAutoPostBackFlags _autoPostBackFlags;
		private EditorProviderCollection _editorProviders;
		private GridBehaviorEvents _behaviorEvents;

		/// <summary>
		/// The editors the grid's cells are edited with.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public EditorProviderCollection EditorProviders
		{
			get
			{
				if (_editorProviders == null)
				{
					_editorProviders = new EditorProviderCollection();
					if (this.IsTrackingViewState)
						((IStateManager)_editorProviders).TrackViewState();
				}
				return _editorProviders;
			}
		}

		/// <summary>
		/// The events of the grid's rendering the behaviors add their markup at.
		/// </summary>
		[Browsable(false)]
		public GridBehaviorEvents BehaviorEvents
		{
			get
			{
				if (_behaviorEvents == null)
					_behaviorEvents = new GridBehaviorEvents();
				return _behaviorEvents;
			}
		}

		/// <summary>
		/// The objects whose state goes to the client with the grid's, in order: the behaviors, then
		/// the editor providers.
		/// </summary>
		internal virtual void AddClientObjects(ArrayList objects)
		{
			objects.AddRange(this.Behaviors);
			objects.AddRange(this.EditorProviders);
		}

		/// <summary>
		/// The grid's behaviors.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridBehaviorCollection Behaviors
		{
			get
			{
				if (_behaviors == null)
					_behaviors = this.CreateBehaviors();
				return _behaviors;
			}
		}

		protected virtual GridBehaviorCollection CreateBehaviors()
		{
			return new GridBehaviorCollection(this);
		}

		/// <summary>
		/// The columns the grid's markup declares.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridFieldCollection Columns
		{
			get { return _columns ?? (_columns = new GridFieldCollection()); }
		}

		/// <summary>
		/// The columns shown: the declared columns, then one per field of the bound records that no
		/// column shows when the grid generates its columns.
		/// </summary>
		[Browsable(false)]
		public GridFieldCollection Fields
		{
			get { return _fields ?? (_fields = new GridFieldCollection()); }
		}

		/// <summary>
		/// Whether a column is made for each field of the bound records.
		/// </summary>
		[DefaultValue(true)]
		public bool AutoGenerateColumns
		{
			get { return this.RunBot.GetValue("AutoGenerateColumns", true); }
			set { this.RunBot.SetValue("AutoGenerateColumns", value); }
		}

		/// <summary>
		/// Whether a footer row shows the columns' footer captions below the rows.
		/// </summary>
		[DefaultValue(false)]
		public bool ShowFooter
		{
			get { return this.RunBot.GetValue("ShowFooter", false); }
			set { this.RunBot.SetValue("ShowFooter", value); }
		}

		[DefaultValue(typeof(Unit), "")]
		public Unit DefaultColumnWidth
		{
			get { return this.RunBot.GetValue("DefaultColumnWidth", Unit.Empty); }
			set { this.RunBot.SetValue("DefaultColumnWidth", value); }
		}

		[Browsable(false)]
		public bool HasEditorProviders
		{
			get { return _editorProviders != null && _editorProviders.Count > 0; }
		}

		/// <summary>
		/// The templates the grid's cells name by their TemplateID.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ItemTemplateCollection Templates
		{
			get { return _templates ?? (_templates = new ItemTemplateCollection()); }
		}

		/// <summary>
		/// Shown in place of the rows when there are none.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate EmptyRowsTemplate { get; set; }

		/// <summary>
		/// Shown in place of the grid when its data cannot be shown.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate ErrorTemplate { get; set; }

		/// <summary>
		/// Adds a declared column under the key and header text given.
		/// </summary>
		public void AddColumn(GridField field, string key, string headerText)
		{
			field.Key = key;
			field.HeaderCaption.Text = headerText;
			this.Columns.Add(field);
		}

		/// <summary>
		/// Adds a column shown under the key and header text given.
		/// </summary>
		public void AddField(GridField field, string key, string headerText)
		{
			field.Key = key;
			field.HeaderCaption.Text = headerText;
			this.Fields.Add(field);
		}

		public void ClearFields()
		{
			this.Fields.Clear();
		}

		/// <summary>
		/// Removes the declared columns and the columns shown.
		/// </summary>
		public virtual void ClearLayout()
		{
			this.Columns.Clear();
			this.ClearFields();
		}

		/// <summary>
		/// Shows the declared columns, then (generating columns) a column for each other field.
		/// </summary>
		protected override void PerformDataBinding(IEnumerable data)
		{
			base.PerformDataBinding(data);
			this.ClearFields();
			foreach (GridField column in this.Columns)
				this.Fields.Add(column);
			if (!this.AutoGenerateColumns)
				return;
			foreach (DataField field in this.Schema)
			{
				// A data set's relation to child rows is a level below, not a column.
				if (this.Columns[field.Name] != null || typeof(IBindingList).IsAssignableFrom(field.Type))
					continue;
				BoundDataField generated = field.Type == typeof(bool) || field.Type == typeof(bool?) ? new BoundCheckBoxField() : new AutoGeneratedDataField();
				generated.DataSourceField = field;
				this.AddField(generated, this.Fields.ResolveUniqueKey(field.Name), field.Caption);
			}
		}

		/// <summary>
		/// The columns rendered: the columns shown, else (before binding) the declared columns.
		/// </summary>
		internal GridFieldCollection RenderedFields
		{
			get { return this.Fields.Count > 0 ? this.Fields : this.Columns; }
		}

		/// <summary>
		/// Renders the grid's columns and records as a table (with a row of the footer captions when
		/// footer is set), the cells carrying the classes of their style roles.
		/// </summary>
		internal static void RenderTable(HtmlTextWriter writer, GridFieldCollection fields, DataRecordCollection records, bool footer, StyleBot style)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (GridField field in fields)
			{
				if (field.Hidden)
					continue;
				AddRoleClass(writer, style, "HeaderCaption");
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(field.HeaderText);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			int index = 0;
			foreach (DataRecord record in records)
			{
				AddRoleClass(writer, style, index++ % 2 == 0 ? "Row" : "AltRow");
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				foreach (GridField field in fields)
				{
					if (field.Hidden)
						continue;
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.WriteEncodedText(field.GetCellText(record));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
			if (footer)
				RenderFooter(writer, fields, style);
			writer.RenderEndTag();
		}

		/// <summary>
		/// Renders a row of the columns' footer captions.
		/// </summary>
		internal static void RenderFooter(HtmlTextWriter writer, GridFieldCollection fields, StyleBot style)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (GridField field in fields)
			{
				if (field.Hidden)
					continue;
				AddRoleClass(writer, style, "FooterCaption");
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.WriteEncodedText(field.Footer.Text);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		/// <summary>
		/// Puts the class of the style role on the next tag (none without styles or role class).
		/// </summary>
		internal static void AddRoleClass(HtmlTextWriter writer, StyleBot style, string role)
		{
			string css = style == null ? null : style.GetStyleClassString(role);
			if (!string.IsNullOrEmpty(css))
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
		}

		/// <summary>
		/// Raised after the paging behavior showed another page.
		/// </summary>
		[GridBehavior(typeof(Paging))]
		public event EventHandler<PagingEventArgs> PageIndexChanged;

		protected internal virtual void OnPageIndexChanged(PagingEventArgs e)
		{
			if (this.PageIndexChanged != null)
				this.PageIndexChanged(this, e);
		}

		/// <summary>
		/// Whether the grid posts its changes back asynchronously.
		/// </summary>
		[DefaultValue(true)]
		public bool EnableAjax
		{
			get { return this.RunBot.GetValue("EnableAjax", true); }
			set { this.RunBot.SetValue("EnableAjax", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new GridAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridClientEvents ClientEvents
		{
			get { return (GridClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new GridClientEvents(this, this.IsTrackingViewState);
		}

		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			foreach (GridBehavior behavior in this.Behaviors)
				behavior.CreateChildControls();
		}

		protected override object SaveAdditionalViewState()
		{
			object behaviors = ((IStateManager)this.Behaviors).SaveViewState();
			object providers = _editorProviders == null ? null : ((IStateManager)_editorProviders).SaveViewState();
			return providers == null ? behaviors : new Pair(behaviors, providers);
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			Pair state = savedState as Pair;
			((IStateManager)this.Behaviors).LoadViewState(state == null ? savedState : state.First);
			if (state != null)
				((IStateManager)this.EditorProviders).LoadViewState(state.Second);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Behaviors).TrackViewState();
			((IStateManager)this.EditorProviders).TrackViewState();
		}

		/// <summary>
		/// Renders the table of the grid's columns and records (none before it has any).
		/// </summary>
		protected internal virtual void RenderGrid(HtmlTextWriter writer)
		{
			if (this.RenderedFields.Count > 0)
				RenderTable(writer, this.RenderedFields, this.Records, this.ShowFooter, this.RunBot.StyleBot);
		}

		protected override RunBot CreateRunBot()
		{
			return new GridBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new GridRenderer();
		}

		/// <summary>
		/// The grid's bot: the behaviors' scripts and client state.
		/// </summary>
		private class GridBot : RunBot
		{
			private readonly WebDataGrid _grid;

			public GridBot(WebDataGrid grid)
				: base(grid)
			{
				_grid = grid;
			}

			protected override void RegisterScripts(List<ScriptReference> scriptReferences)
			{
				foreach (GridBehavior behavior in _grid.Behaviors)
					behavior.CallRegisterScripts(scriptReferences);
			}

			/// <summary>
			/// The grid's style roles, its style sheet and class prefix (the hierarchical grid's own).
			/// </summary>
			protected override AppStyleInfo AppStyleInfo()
			{
				string[] names = { "Control", "HeaderCaption", "Row", "AltRow", "FooterCaption", "RowSelector" };
				RoleInfo[] roles = new RoleInfo[names.Length];
				for (int i = 0; i < names.Length; i++)
					roles[i] = new RoleInfo(names[i], -1, null, RoleInfoOptions.None);
				if (_grid is WebHierarchicalDataGrid)
					return new AppStyleInfo("WebHierarchicalDataGrid", "ig_hierarchicaldatagrid.css", "ighg_", roles);
				return new AppStyleInfo("WebDataGrid", "ig_datagrid.css", "igg_", roles);
			}

			protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
			{
				descriptor.Type = "Infragistics.Web.UI.WebDataGrid";
			}

			protected override void SaveClientObjects(ArrayList propertyObjectList)
			{
				_grid.AddClientObjects(propertyObjectList);
			}

			/// <summary>
			/// Each posted object state goes to the object saved at its place.
			/// </summary>
			protected override int LoadClientObjects(object[] objects)
			{
				ArrayList saved = new ArrayList();
				_grid.AddClientObjects(saved);
				for (int i = 0; i < objects.Length && i < saved.Count; i++)
					((IClientState)saved[i]).LoadClientState(objects[i] as object[]);
				return Math.Min(objects.Length, saved.Count);
			}

			protected override void LoadClientObjectsTransactionList()
			{
				ArrayList saved = new ArrayList();
				_grid.AddClientObjects(saved);
				foreach (IClientState item in saved)
					item.LoadTransationList(false);
			}
		}

		/// <summary>
		/// Renders the grid's element, holding the controls of its behaviors' templates.
		/// </summary>
		private class GridRenderer : RendererBase
		{
			protected internal override void RenderContents(HtmlTextWriter writer)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID);
				AddRoleClass(writer, this.StyleBot, "Control");
				this.AddStyleAttributeToRender(writer);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				WebDataGrid grid = (WebDataGrid)this.Control;
				grid.RenderGrid(writer);
				foreach (Control child in this.Control.Controls)
					child.RenderControl(writer);
				writer.RenderEndTag();
			}
		}
	}
}

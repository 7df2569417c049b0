// Stands in for the hierarchical grid: a grid of bands whose group-by settings go with its client state, the group-by changes it announces (a group-by callback handed to its settings), and the hierarchical records it binds (a data set's related tables too; root rows in its grid view, child rows in row islands, each band announced as binding reaches it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.Script.Serialization;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A grid of bands, grouped by the columns of its group-by settings. A change of the grouping
	/// is announced first (GroupedColumnsChanging, which can cancel it), then made, then announced
	/// done (GroupedColumnsChanged); its view is rebound.
	/// </summary>
	[Designer("Infragistics.Web.UI.Design.WebHierarchicalDataGridDesigner, " + AssemblyRef.DESIGN)]
	public class WebHierarchicalDataGrid : WebDataGrid, IBand
	{
		private GroupingSettings _groupingSettings;
		private BandCollection _bands;
		private ContainerGrid _gridView;
		private List<IBand> _initializedBands = new List<IBand>();
		private Dictionary<KeyValuePair<IBand, string>, Band> _generatedBands = new Dictionary<KeyValuePair<IBand, string>, Band>();
		private WHDG_CallBackAction _callBackAction;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GroupingSettings GroupingSettings
		{
			get
			{
				if (_groupingSettings == null)
				{
					_groupingSettings = new GroupingSettings(this);
					if (this.IsTrackingViewState)
						((IStateManager)_groupingSettings).TrackViewState();
				}
				return _groupingSettings;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public BandCollection Bands
		{
			get
			{
				if (_bands == null)
					_bands = new BandCollection(this);
				return _bands;
			}
		}

		[Browsable(false)]
		public string BandIndexAddress
		{
			get { return "0"; }
		}

		/// <summary>
		/// The grid's own behaviors.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public new Behaviors Behaviors
		{
			get { return (Behaviors)base.Behaviors; }
		}

		protected override GridBehaviorCollection CreateBehaviors()
		{
			return new Behaviors(this);
		}

		/// <summary>
		/// The name the root band is found under.
		/// </summary>
		[DefaultValue("")]
		public string Key
		{
			get { return this.RunBot.GetValue("Key", string.Empty); }
			set { this.RunBot.SetValue("Key", value); }
		}

		[DefaultValue(false)]
		public bool IsSelfReference
		{
			get { return this.RunBot.GetValue("IsSelfReference", false); }
			set { this.RunBot.SetValue("IsSelfReference", value); }
		}

		/// <summary>
		/// Whether a band is made for each level of the bound data.
		/// </summary>
		[DefaultValue(true)]
		public bool AutoGenerateBands
		{
			get { return this.RunBot.GetValue("AutoGenerateBands", true); }
			set { this.RunBot.SetValue("AutoGenerateBands", value); }
		}

		/// <summary>
		/// How many levels of the data are bound.
		/// </summary>
		[DefaultValue(10)]
		public int MaxDataBindDepth
		{
			get { return this.RunBot.GetValue("MaxDataBindDepth", 10); }
			set { this.RunBot.SetValue("MaxDataBindDepth", value); }
		}

		/// <summary>
		/// How many levels of the data the first binding binds; -1 for all (to MaxDataBindDepth).
		/// </summary>
		[DefaultValue(-1)]
		public int InitialDataBindDepth
		{
			get { return this.RunBot.GetValue("InitialDataBindDepth", -1); }
			set { this.RunBot.SetValue("InitialDataBindDepth", value); }
		}

		/// <summary>
		/// Raised once per binding for each band as binding reaches it: the grid itself for the root
		/// rows, then each child band.
		/// </summary>
		public event InitializeBandEventHandler InitializeBand;

		protected virtual void OnInitializeBand(BandEventArgs e)
		{
			if (this.InitializeBand != null)
				this.InitializeBand(this, e);
		}

		/// <summary>
		/// Announces the band the first time binding reaches it.
		/// </summary>
		private void InitializeBandOnce(IBand band)
		{
			if (_initializedBands.Contains(band))
				return;
			_initializedBands.Add(band);
			this.OnInitializeBand(new BandEventArgs(band));
		}

		BandCollection IBand.OwnerCollection
		{
			get { return null; }
		}

		public override void ClearLayout()
		{
			base.ClearLayout();
			this.Bands.Clear();
		}

		/// <summary>
		/// The schema provider of a data source that gives one; null otherwise.
		/// </summary>
		public IHierarchicalSchemaProvider GetHierarchicalSchemaProvider(object dataSource)
		{
			return dataSource as IHierarchicalSchemaProvider;
		}

		/// <summary>
		/// Raised as a row island is about to bind its rows.
		/// </summary>
		public event RowIslandEventHandler RowIslandDataBinding;

		/// <summary>
		/// Binds hierarchical data: the root records into the grid view, each record's children into a
		/// row island of the band of their data member; flat data binds the grid view alone.
		/// </summary>
		protected override void PerformDataBinding(IEnumerable data)
		{
			IHierarchicalEnumerable hierarchical = data as IHierarchicalEnumerable ?? DataRowHierarchyData.Create(data);
			this.GridView.Band = this;
			_initializedBands.Clear();
			_generatedBands.Clear();
			this.InitializeBandOnce(this);
			if (hierarchical == null)
			{
				base.PerformDataBinding(data);
				this.GridView.BindRecords(data, this.Columns, this.AutoGenerateColumns);
				return;
			}
			this.BindLevel(this.GridView, hierarchical, 0);
		}

		private void BindLevel(ContainerGrid grid, IHierarchicalEnumerable data, int depth)
		{
			List<object> items = new List<object>();
			foreach (object item in data)
				items.Add(data.GetHierarchyData(item));
			List<object> records = new List<object>();
			foreach (IHierarchyData node in items)
				records.Add(node.Item is DataRecord ? node.Item : node);
			grid.BindRecords(records, grid.Band.Columns, grid.Band.AutoGenerateColumns);
			if (depth + 1 >= this.MaxDataBindDepth || (this.InitialDataBindDepth >= 0 && depth + 1 >= this.InitialDataBindDepth))
				return;
			for (int i = 0; i < items.Count; i++)
			{
				IHierarchyData node = (IHierarchyData)items[i];
				if (!node.HasChildren)
					continue;
				// A row island per child level: the children of one data member together.
				IHierarchicalEnumerable allChildren = node.GetChildren();
				List<string> members = new List<string>();
				Dictionary<string, WebHierarchicalEnumerable> levels = new Dictionary<string, WebHierarchicalEnumerable>();
				foreach (object item in allChildren)
				{
					IHierarchyData child = allChildren.GetHierarchyData(item);
					if (!levels.ContainsKey(child.Type))
					{
						members.Add(child.Type);
						levels.Add(child.Type, new WebHierarchicalEnumerable());
					}
					levels[child.Type].Add(child);
				}
				foreach (string member in members)
				{
					IHierarchicalEnumerable children = levels[member];
					ContainerGrid island = new ContainerGrid();
					island.DataMember = member;
					island.OwnerGrid = this;
					island.Band = this.ResolveChildBand(grid.Band, member);
					island.DataSource = children;
					if (this.RowIslandDataBinding != null)
						this.RowIslandDataBinding(this, new RowIslandEventArgs(island));
					grid.Rows[i].RowIslands.Add(island);
					IHierarchicalEnumerable islandData = island.DataSource as IHierarchicalEnumerable ?? children;
					this.BindLevel(island, islandData, depth + 1);
				}
			}
		}

		/// <summary>
		/// The child band whose data member (else key) is the member given; else, generating bands,
		/// a band made for the member (shown, not added to the grid's bands; one per parent band and
		/// member while binding), else the first. The band is announced the first time.
		/// </summary>
		private IBand ResolveChildBand(IBand parent, string dataMember)
		{
			IBand resolved = null;
			foreach (Band band in parent.Bands)
				if (resolved == null && (band.DataMember == dataMember || band.Key == dataMember))
					resolved = band;
			if (resolved == null && !this.AutoGenerateBands && parent.Bands.Count > 0)
				resolved = parent.Bands[0];
			if (resolved == null)
			{
				KeyValuePair<IBand, string> key = new KeyValuePair<IBand, string>(parent, dataMember);
				Band generated;
				if (!_generatedBands.TryGetValue(key, out generated))
				{
					generated = new Band();
					generated.Key = dataMember;
					generated.DataMember = dataMember;
					_generatedBands.Add(key, generated);
				}
				resolved = generated;
			}
			this.InitializeBandOnce(resolved);
			return resolved;
		}

		/// <summary>
		/// Renders the grid view's rows, each expanded row followed by its row islands.
		/// </summary>
		protected internal override void RenderGrid(HtmlTextWriter writer)
		{
			this.GridView.ShowFooter = this.ShowFooter;
			if (this.GridView.Rows.Count == 0)
				base.RenderGrid(writer);
			else
				this.GridView.RenderRows(writer);
		}

		/// <summary>
		/// The grid showing the grid's root rows.
		/// </summary>
		[Browsable(false)]
		public ContainerGrid GridView
		{
			get
			{
				if (_gridView == null)
				{
					_gridView = new ContainerGrid();
					_gridView.Band = this;
					_gridView.OwnerGrid = this;
				}
				return _gridView;
			}
		}

		public event GroupedColumnsChangingEventHandler GroupedColumnsChanging;

		public event GroupedColumnsChangedEventHandler GroupedColumnsChanged;

		/// <summary>
		/// Announces a grouping change; true when a handler cancelled it.
		/// </summary>
		internal bool OnGroupedColumnsChanging(IBand band, GroupByChangeAction action, GroupedColumn[] columns)
		{
			return this.OnGroupedColumnsChanging(band, action, columns, -1);
		}

		internal bool OnGroupedColumnsChanging(IBand band, GroupByChangeAction action, GroupedColumn[] columns, int index)
		{
			GroupedColumnsChangingEventArgs e = new GroupedColumnsChangingEventArgs(band, action, columns, index);
			if (this.GroupedColumnsChanging != null)
				this.GroupedColumnsChanging(this, e);
			return e.Cancel;
		}

		internal void OnGroupedColumnsChanged(IBand band, GroupByChangeAction action)
		{
			if (this.GroupedColumnsChanged != null)
				this.GroupedColumnsChanged(this, new GroupedColumnsChangedEventArgs(band, action));
		}

		/// <summary>
		/// Hands a group-by callback (its "type" with the action's values) to the group-by
		/// settings, which announce and make the change.
		/// </summary>
		protected override void CallbackCreated(CallbackObject callbackObject)
		{
			object type;
			if (callbackObject.Context.TryGetValue("type", out type))
				_callBackAction = this.GroupingSettings.ProcessCallBack(this, type as string, callbackObject.Context);
		}

		/// <summary>
		/// Answers with the action done (when the client asked for it) and the grid's client state.
		/// </summary>
		protected override void CallbackRender(CallbackObject callbackObject)
		{
			if (_callBackAction != null)
				callbackObject.ReturnList.Add(new JavaScriptSerializer().Serialize(_callBackAction));
			StringBuilder state = new StringBuilder();
			((IClientState)this.RunBot).WriteClientState(state);
			callbackObject.ReturnList.Add(state.ToString());
		}

		internal override void AddClientObjects(ArrayList objects)
		{
			base.AddClientObjects(objects);
			objects.Add(this.GroupingSettings);
		}

		protected override object SaveAdditionalViewState()
		{
			object grouping = _groupingSettings == null ? null : ((IStateManager)_groupingSettings).SaveViewState();
			object behaviors = base.SaveAdditionalViewState();
			return grouping == null && behaviors == null ? null : new Pair(behaviors, grouping);
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			Pair state = (Pair)savedState;
			if (state.First != null)
				base.LoadAdditionalViewState(state.First);
			if (state.Second != null)
				((IStateManager)this.GroupingSettings).LoadViewState(state.Second);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (_groupingSettings != null)
				((IStateManager)_groupingSettings).TrackViewState();
		}
	}

	/// <summary>
	/// The grid showing one level of a hierarchical grid's rows: it clears its records and binds
	/// again after the grouping changed.
	/// </summary>
	public class ContainerGrid : WebDataGrid
	{
		private bool _requireRecordsClear;
		private bool _requiresDataBinding;
		private readonly List<ContainerGridRecord> _rows = new List<ContainerGridRecord>();

		/// <summary>
		/// The band whose rows the grid shows.
		/// </summary>
		[Browsable(false)]
		public IBand Band { get; set; }

		/// <summary>
		/// The rows bound.
		/// </summary>
		[Browsable(false)]
		public List<ContainerGridRecord> Rows
		{
			get { return _rows; }
		}

		/// <summary>
		/// Binds the records: a row each, shown in the band's columns (and, generating, in a column
		/// per other field).
		/// </summary>
		internal void BindRecords(IEnumerable data, GridFieldCollection columns, bool autoGenerate)
		{
			this.AutoGenerateColumns = autoGenerate;
			this.Columns.Clear();
			foreach (GridField column in columns)
				this.Columns.Add((GridField)column.Clone());
			base.PerformDataBinding(data);
			_rows.Clear();
			foreach (DataRecord record in this.Records)
				_rows.Add(new ContainerGridRecord(record));
		}

		/// <summary>
		/// Renders the rows; after an expanded row, its islands' rows in a cell spanning the row.
		/// </summary>
		internal void RenderRows(HtmlTextWriter writer)
		{
			writer.AddAttribute("data-band", this.Band == null ? string.Empty : this.Band.Key);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (GridField field in this.RenderedFields)
			{
				AddRoleClass(writer, this.Style, "HeaderCaption");
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(field.HeaderText);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			int index = 0;
			foreach (ContainerGridRecord row in _rows)
			{
				AddRoleClass(writer, this.Style, index++ % 2 == 0 ? "Row" : "AltRow");
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				foreach (GridField field in this.RenderedFields)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.WriteEncodedText(field.GetCellText(row.Record));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
				if (!row.Expanded || !row.HasRowIslands)
					continue;
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.AddAttribute(HtmlTextWriterAttribute.Colspan, this.RenderedFields.Count.ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				foreach (ContainerGrid island in row.RowIslands)
					island.RenderRows(writer);
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
			if (this.ShowFooter)
				RenderFooter(writer, this.RenderedFields, this.Style);
			writer.RenderEndTag();
		}

		/// <summary>
		/// The hierarchical grid whose rows the view shows.
		/// </summary>
		internal WebHierarchicalDataGrid OwnerGrid { get; set; }

		/// <summary>
		/// The styles of the hierarchical grid the rows are in; none for a view apart.
		/// </summary>
		private StyleBot Style
		{
			get { return this.OwnerGrid == null ? null : this.OwnerGrid.RunBot.StyleBot; }
		}

		/// <summary>
		/// Hands the view's page changes on to the grid whose rows it shows.
		/// </summary>
		public void InitHandlers()
		{
			this.PageIndexChanged += delegate(object sender, PagingEventArgs e)
			{
				if (this.OwnerGrid != null)
					this.OwnerGrid.OnPageIndexChanged(e);
			};
		}

		/// <summary>
		/// Whether the records are cleared before the rows are bound again.
		/// </summary>
		[Browsable(false)]
		public bool RequireRecordsClear
		{
			get { return _requireRecordsClear; }
			set { _requireRecordsClear = value; }
		}

		[Browsable(false)]
		public bool RequiresDataBinding
		{
			get { return _requiresDataBinding; }
		}

		public void RequireDataBinding(bool value)
		{
			_requiresDataBinding = value;
		}

		/// <summary>
		/// Returns the view to its first state, before its rows are bound again.
		/// </summary>
		public void ResetToDefault()
		{
			_requireRecordsClear = false;
			_requiresDataBinding = false;
		}
	}

	/// <summary>
	/// A row of a container grid: its record, and the row islands of its child records.
	/// </summary>
	public class ContainerGridRecord
	{
		private readonly DataRecord _record;
		private readonly List<ContainerGrid> _rowIslands = new List<ContainerGrid>();

		public ContainerGridRecord(DataRecord record)
		{
			_record = record;
		}

		public DataRecord Record
		{
			get { return _record; }
		}

		/// <summary>
		/// Whether the row shows its row islands.
		/// </summary>
		public bool Expanded { get; set; }

		public bool HasRowIslands
		{
			get { return _rowIslands.Count > 0; }
		}

		public List<ContainerGrid> RowIslands
		{
			get { return _rowIslands; }
		}
	}

	public class RowIslandEventArgs : EventArgs
	{
		private readonly ContainerGrid _rowIsland;

		public RowIslandEventArgs(ContainerGrid rowIsland)
		{
			_rowIsland = rowIsland;
		}

		/// <summary>
		/// The row island about to bind its rows.
		/// </summary>
		public ContainerGrid RowIsland
		{
			get { return _rowIsland; }
		}
	}

	public delegate void RowIslandEventHandler(object sender, RowIslandEventArgs e);

	/// <summary>
	/// The answer of a group-by callback: the action done and the band address.
	/// </summary>
	public class WHDG_CallBackAction
	{
		private readonly int _action;
		private readonly string _bandAddress;

		public WHDG_CallBackAction(int action, string bandAddress)
		{
			_action = action;
			_bandAddress = bandAddress;
		}

		public int Action
		{
			get { return _action; }
		}

		public string BandAddress
		{
			get { return _bandAddress; }
		}
	}

	public class GroupedColumnsChangingEventArgs : CancelEventArgs
	{
		private readonly IBand _band;
		private readonly GroupByChangeAction _action;
		private readonly GroupedColumn[] _columns;
		private readonly int _index;

		public GroupedColumnsChangingEventArgs(IBand band, GroupByChangeAction action, GroupedColumn[] columns, int index)
		{
			_band = band;
			_action = action;
			_columns = columns;
			_index = index;
		}

		public IBand Band
		{
			get { return _band; }
		}

		public GroupByChangeAction Action
		{
			get { return _action; }
		}

		public GroupedColumn[] EffectedColumns
		{
			get { return _columns; }
		}

		public int Index
		{
			get { return _index; }
		}
	}

	public class GroupedColumnsChangedEventArgs : EventArgs
	{
		private readonly IBand _band;
		private readonly GroupByChangeAction _action;

		public GroupedColumnsChangedEventArgs(IBand band, GroupByChangeAction action)
		{
			_band = band;
			_action = action;
		}

		public IBand Band
		{
			get { return _band; }
		}

		public GroupByChangeAction Action
		{
			get { return _action; }
		}
	}

	public delegate void GroupedColumnsChangingEventHandler(object sender, GroupedColumnsChangingEventArgs e);

	public delegate void GroupedColumnsChangedEventHandler(object sender, GroupedColumnsChangedEventArgs e);
}

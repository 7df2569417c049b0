// Stands in for the hierarchical grid: a grid of bands whose group-by settings go with its client state, and the group-by changes it announces.
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A grid of bands, grouped by the columns of its group-by settings. A change of the grouping
	/// is announced first (GroupedColumnsChanging, which can cancel it), then made, then announced
	/// done (GroupedColumnsChanged); its view is rebound.
	/// </summary>
	public class WebHierarchicalDataGrid : WebDataGrid, IBand
	{
		private GroupingSettings _groupingSettings;
		private BandCollection _bands;
		private ContainerGrid _gridView;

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
		/// The grid showing the grid's root rows.
		/// </summary>
		[Browsable(false)]
		public ContainerGrid GridView
		{
			get
			{
				if (_gridView == null)
					_gridView = new ContainerGrid();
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

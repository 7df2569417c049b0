// Stands in for the grid's selection behavior: which selection changes post back, and its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Selection : GridBehavior
	{
		private SelectionAutoPostBackFlags _autoPostBackFlags;

		public override string Name
		{
			get { return "Selection"; }
		}

		[DefaultValue(CellClickAction.Cell)]
		public CellClickAction CellClickAction
		{
			get { return this.GetValue("CellClickAction", CellClickAction.Cell); }
			set { this.SetValue("CellClickAction", value); }
		}

		[DefaultValue(SelectType.Single)]
		public SelectType RowSelectType
		{
			get { return this.GetValue("RowSelectType", SelectType.Single); }
			set { this.SetValue("RowSelectType", value); }
		}

		[DefaultValue(SelectType.Single)]
		public SelectType CellSelectType
		{
			get { return this.GetValue("CellSelectType", SelectType.Single); }
			set { this.SetValue("CellSelectType", value); }
		}

		[DefaultValue(SelectType.Single)]
		public SelectType ColumnSelectType
		{
			get { return this.GetValue("ColumnSelectType", SelectType.Single); }
			set { this.SetValue("ColumnSelectType", value); }
		}

		public SelectionAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new SelectionAutoPostBackFlags();
				return _autoPostBackFlags;
			}
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new SelectionClientEvents(this.Grid, this, true);
		}
	}

	public class SelectionAutoPostBackFlags : ObjectBase
	{
		[DefaultValue(false)]
		public bool RowSelectionChanged
		{
			get { return this.GetValue("R", false); }
			set { this.SetValue("R", value); }
		}

		[DefaultValue(false)]
		public bool CellSelectionChanged
		{
			get { return this.GetValue("C", false); }
			set { this.SetValue("C", value); }
		}

		[DefaultValue(false)]
		public bool ColumnSelectionChanged
		{
			get { return this.GetValue("L", false); }
			set { this.SetValue("L", value); }
		}
	}
}

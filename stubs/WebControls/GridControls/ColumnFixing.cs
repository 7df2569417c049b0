// Stands in for the grid's column fixing behavior, which needs the grid's width and its columns' in pixels: the columns pinned to a side.
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnFixing : GridBehavior
	{
		private FixedColumnInfoCollection _fixedColumns;

		public override string Name
		{
			get { return "ColumnFixing"; }
		}

		/// <summary>
		/// Whether the cells of the other columns are sized to the fixed ones.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoAdjustCells
		{
			get { return this.GetValue("AutoAdjustCells", false); }
			set { this.SetValue("AutoAdjustCells", value); }
		}

		/// <summary>
		/// The columns pinned to a side of the grid.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public FixedColumnInfoCollection FixedColumns
		{
			get { return _fixedColumns ?? (_fixedColumns = new FixedColumnInfoCollection()); }
		}
	}
}

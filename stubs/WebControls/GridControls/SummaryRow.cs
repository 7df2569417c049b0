// Stands in for the grid's summary row behavior: its column settings and client events.
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class SummaryRow : GridBehavior
	{
		private SummaryRowSettings _columnSettings;
		private ColumnSummaryInfoCollection _columnSummaries;

		/// <summary>
		/// The summaries shown per column.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ColumnSummaryInfoCollection ColumnSummaries
		{
			get { return _columnSummaries ?? (_columnSummaries = new ColumnSummaryInfoCollection { Grid = this.Grid }); }
		}

		public override string Name
		{
			get { return "SummaryRow"; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SummaryRowSettings ColumnSettings
		{
			get
			{
				if (_columnSettings == null)
				{
					_columnSettings = new SummaryRowSettings(this.Grid);
					if (this.IsTrackingViewState)
						((IStateManager)_columnSettings).TrackViewState();
				}
				return _columnSettings;
			}
		}

		protected override void OnLoad()
		{
			if (_columnSettings != null)
				_columnSettings.Grid = this.Grid;
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new SummaryRowClientEvents(this.Grid, this, true);
		}

		protected override void SaveClientObjects(ArrayList propertyObjectList)
		{
			propertyObjectList.Add(this.ColumnSettings);
		}
	}
}

// Stands in for the WinForms control suite's grid override: the behaviour settings of a layout's bands.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridOverride
	{
		private DefaultableBoolean allowRowFiltering, allowUpdate;
		private AllowRowSummaries allowRowSummaries;
		private FilterUIType filterUIType;
		private SupportDataErrorInfo supportDataErrorInfo;
		private AllowAddNew allowAddNew;
		private SummaryDisplayAreas summaryDisplayArea;
		private HeaderCheckBoxVisibility headerCheckBoxVisibility;

		/// <summary>
		/// Raised when a setting the grid shows changes.
		/// </summary>
		public event EventHandler Changed;

		public DefaultableBoolean AllowRowFiltering { get { return this.allowRowFiltering; } set { this.allowRowFiltering = value; this.OnChanged(); } }

		public DefaultableBoolean AllowUpdate { get { return this.allowUpdate; } set { this.allowUpdate = value; this.OnChanged(); } }

		public AllowRowSummaries AllowRowSummaries { get { return this.allowRowSummaries; } set { this.allowRowSummaries = value; this.OnChanged(); } }

		public FilterUIType FilterUIType { get { return this.filterUIType; } set { this.filterUIType = value; this.OnChanged(); } }

		public SupportDataErrorInfo SupportDataErrorInfo { get { return this.supportDataErrorInfo; } set { this.supportDataErrorInfo = value; this.OnChanged(); } }

		public AllowAddNew AllowAddNew { get { return this.allowAddNew; } set { this.allowAddNew = value; this.OnChanged(); } }

		public SummaryDisplayAreas SummaryDisplayArea { get { return this.summaryDisplayArea; } set { this.summaryDisplayArea = value; this.OnChanged(); } }

		public HeaderCheckBoxVisibility HeaderCheckBoxVisibility { get { return this.headerCheckBoxVisibility; } set { this.headerCheckBoxVisibility = value; this.OnChanged(); } }

		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }

		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }

		public string FilterRowPrompt { get; set; }

		public string TemplateAddRowPrompt { get; set; }

		/// <summary>
		/// The component that supplies the filter drop-downs (an UltraGridFilterUIProvider).
		/// </summary>
		public object FilterUIProvider { get; set; }

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}

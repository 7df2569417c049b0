// Stands in for the WinForms control suite's tab control base: its selected-tab event and its look settings.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
	public abstract partial class UltraTabControlBase
	{
		private UltraTab lastSelectedTab;

		/// <summary>
		/// Raised after another tab was selected.
		/// </summary>
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public Appearance ClientAreaAppearance { get; set; }

		public Appearance HotTrackAppearance { get; set; }

		public Appearance SelectedTabAppearance { get; set; }

		public Appearance TabHeaderAreaAppearance { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseHotTracking { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		/// <summary>
		/// The style set of the application style library the control takes its look from.
		/// </summary>
		public string StyleSetName { get; set; }

		public int MinTabWidth { get; set; }

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);

			UltraTab tab = this.SelectedTab;
			if (tab == this.lastSelectedTab)
				return;
			UltraTab previous = this.lastSelectedTab;
			this.lastSelectedTab = tab;
			if (this.SelectedTabChanged != null)
				this.SelectedTabChanged(this, new SelectedTabChangedEventArgs(previous, tab));
		}
	}
}

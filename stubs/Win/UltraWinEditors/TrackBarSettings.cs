// Stands in for the WinForms control suite's track bar part settings (buttons, midpoint, tick marks).
namespace Infragistics.Win.UltraWinEditors
{
	public class TrackBarSettings
	{
		public DefaultableBoolean ShowIncrementButtons { get; set; }

		public DefaultableBoolean ShowMinMaxButtons { get; set; }

		public DefaultableBoolean Visible { get; set; }
	}
}

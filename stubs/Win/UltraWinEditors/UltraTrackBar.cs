// Stands in for the WinForms control suite's track bar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTrackBar : TrackBar
	{
		private readonly TrackBarSettings buttonSettings = new TrackBarSettings();
		private readonly TrackBarSettings midpointSettings = new TrackBarSettings();
		private readonly TrackBarSettings tickmarkSettingsMajor = new TrackBarSettings();
		private readonly TrackBarSettings tickmarkSettingsMinor = new TrackBarSettings();

		public int MaxValue
		{
			get { return this.Maximum; }
			set { this.Maximum = value; }
		}

		public int MinValue
		{
			get { return this.Minimum; }
			set { this.Minimum = value; }
		}

		public TrackBarSettings ButtonSettings { get { return this.buttonSettings; } }

		public TrackBarSettings MidpointSettings { get { return this.midpointSettings; } }

		public TrackBarSettings TickmarkSettingsMajor { get { return this.tickmarkSettingsMajor; } }

		public TrackBarSettings TickmarkSettingsMinor { get { return this.tickmarkSettingsMinor; } }

		public bool UseAppStyling { get; set; } = true;
	}
}

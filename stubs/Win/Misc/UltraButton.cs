// Stands in for the WinForms control suite's button: a push button with the suite's appearance settings.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraButton : Button, ISupportInitialize
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.appearance = new Appearance()); }
			set
			{
				this.appearance = value;
				AppearanceHelper.Apply(this, value);
			}
		}

		public Appearance HotTrackAppearance { get; set; }

		public Appearance PressedAppearance { get; set; }

		public UIElementButtonStyle ButtonStyle { get; set; }

		public Size ImageSize { get; set; }

		public bool ShowFocusRect { get; set; } = true;

		public bool ShowOutline { get; set; } = true;

		public bool UseAppStyling { get; set; } = true;

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseHotTracking { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public bool WrapText { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

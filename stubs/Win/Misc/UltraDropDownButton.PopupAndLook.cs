// Stands in for the WinForms control suite's drop-down button: its popup (a popup control container) and the look a designer sets.
using System.Drawing;

namespace Infragistics.Win.Misc
{
	public partial class UltraDropDownButton
	{
		/// <summary>
		/// What the button drops down (a popup control container).
		/// </summary>
		public object PopupItem
		{
			get { return this.PopupItemProvider; }
			set { this.PopupItemProvider = value as UltraPopupControlContainer; }
		}

		public UIElementButtonStyle ButtonStyle { get; set; }

		public Appearance HotTrackAppearance { get; set; }

		public Size ImageSize { get; set; }

		public bool ShowFocusRect { get; set; } = true;

		public bool ShowOutline { get; set; } = true;

		public SplitButtonDisplayStyle Style { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }
	}
}

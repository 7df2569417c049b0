// Stands in for the WinForms control suite's status bar panel.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusPanel
	{
		private readonly MarqueeInfo marqueeInfo = new MarqueeInfo();
		private readonly ProgressBarInfo progressBarInfo = new ProgressBarInfo();
		private string text;

		internal event EventHandler Changed;

		public string Key { get; set; }

		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value;
				if (this.Changed != null)
					this.Changed(this, EventArgs.Empty);
			}
		}

		public PanelStyle Style { get; set; }

		public PanelSizingMode SizingMode { get; set; }

		public DefaultableBoolean WrapText { get; set; }

		public bool Checked { get; set; }

		/// <summary>
		/// The control shown in the panel (Control style).
		/// </summary>
		public Control Control { get; set; }

		public Appearance Appearance { get; set; }

		public MarqueeInfo MarqueeInfo { get { return this.marqueeInfo; } }

		public ProgressBarInfo ProgressBarInfo { get { return this.progressBarInfo; } }

		/// <summary>
		/// What the panel shows by its style.
		/// </summary>
		internal string DisplayText
		{
			get
			{
				switch (this.Style)
				{
					case PanelStyle.Date: return DateTime.Today.ToShortDateString();
					case PanelStyle.Time: return DateTime.Now.ToShortTimeString();
					case PanelStyle.Number: return Control.IsKeyLocked(Keys.NumLock) ? "NUM" : string.Empty;
					case PanelStyle.ProgressBar: return this.progressBarInfo.Value + "%";
					case PanelStyle.CheckBox: return (this.Checked ? "[x] " : "[ ] ") + this.text;
					default: return this.text;
				}
			}
		}
	}
}

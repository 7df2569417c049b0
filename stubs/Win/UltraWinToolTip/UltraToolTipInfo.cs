// Stands in for the WinForms control suite's tool tip settings of one control.
using System;

namespace Infragistics.Win.UltraWinToolTip
{
	public partial class UltraToolTipInfo
	{
		private string toolTipText, toolTipTitle;

		internal event EventHandler Changed;

		public UltraToolTipInfo()
		{
		}

		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			this.toolTipText = toolTipText;
			this.toolTipTitle = toolTipTitle;
		}

		public string ToolTipText { get { return this.toolTipText; } set { this.toolTipText = value; this.OnChanged(); } }

		public string ToolTipTitle { get { return this.toolTipTitle; } set { this.toolTipTitle = value; this.OnChanged(); } }

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}

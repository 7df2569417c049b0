// Stands in for the WinForms control suite's settings of a grid area (group-by box, add-new box, empty rows).
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class AreaSettings
	{
		private bool hidden, showEmptyRows;

		internal event EventHandler Changed;

		public bool Hidden
		{
			get { return this.hidden; }
			set { this.hidden = value; this.OnChanged(); }
		}

		public bool ShowEmptyRows
		{
			get { return this.showEmptyRows; }
			set { this.showEmptyRows = value; this.OnChanged(); }
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}

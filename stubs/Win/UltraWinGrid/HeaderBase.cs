// Stands in for the WinForms control suite's grid header (of a band or a column).
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class HeaderBase
	{
		private string caption;
		private bool fixedHeader;
		private int visiblePosition = -1;

		internal event EventHandler Changed;

		internal HeaderBase(string caption)
		{
			this.caption = caption;
		}

		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; this.OnChanged(); }
		}

		public bool Fixed
		{
			get { return this.fixedHeader; }
			set { this.fixedHeader = value; this.OnChanged(); }
		}

		public DefaultableBoolean FixOnRight { get; set; }

		/// <summary>
		/// The position among the band's visible headers; -1 keeps the column order.
		/// </summary>
		public int VisiblePosition
		{
			get { return this.visiblePosition; }
			set { this.visiblePosition = value; this.OnChanged(); }
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}

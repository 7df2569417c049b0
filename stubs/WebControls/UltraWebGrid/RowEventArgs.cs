// Stands in for the absent web grid control: the arguments of its InitializeRow event.
using System;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// Raised for each row bound, once its cells hold their values.
	/// </summary>
	public class RowEventArgs : EventArgs
	{
		private readonly UltraGridRow row;

		public RowEventArgs(UltraGridRow row)
		{
			this.row = row;
		}

		public UltraGridRow Row
		{
			get { return this.row; }
		}
	}
}

// Stands in for the absent web grid control: the arguments of its InitializeLayout event.
using System;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// Raised once the bands and columns are made from the data source, before the rows.
	/// </summary>
	public class LayoutEventArgs : EventArgs
	{
		private readonly UltraGridLayout layout;

		public LayoutEventArgs(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public UltraGridLayout Layout
		{
			get { return this.layout; }
		}
	}
}

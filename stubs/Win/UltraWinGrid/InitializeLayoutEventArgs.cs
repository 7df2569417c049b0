// Stands in for the WinForms control suite's grid layout initialization data.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout)
		{
			this.Layout = layout;
		}

		public UltraGridLayout Layout { get; private set; }
	}
}

// Stands in for the WinForms control suite's navigation bar request to fill a location's children.
using System;

namespace Infragistics.Win.Misc.UltraWinNavigationBar
{
	public class InitializeLocationsEventArgs : EventArgs
	{
		public InitializeLocationsEventArgs(UltraNavigationBarLocation parentLocation)
		{
			this.ParentLocation = parentLocation;
		}

		public UltraNavigationBarLocation ParentLocation { get; private set; }
	}
}

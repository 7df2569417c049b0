// Stands in for the WinForms control suite's tab closing data.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTabControl
{
	public class TabClosingEventArgs : CancelEventArgs
	{
		public TabClosingEventArgs(UltraTab tab)
		{
			this.Tab = tab;
		}

		public UltraTab Tab { get; private set; }
	}
}

// Stands in for the WinForms control suite's selected-tab-changed event data.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
		{
			this.PreviousSelectedTab = previousSelectedTab;
			this.Tab = tab;
		}

		public UltraTab PreviousSelectedTab { get; private set; }

		/// <summary>
		/// The tab now selected.
		/// </summary>
		public UltraTab Tab { get; private set; }
	}
}

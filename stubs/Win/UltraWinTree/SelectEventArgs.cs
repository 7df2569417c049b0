// Stands in for the WinForms control suite's tree: the data of a selection change.
using System;

namespace Infragistics.Win.UltraWinTree
{
	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs(SelectedNodesCollection newSelections)
		{
			this.NewSelections = newSelections;
		}

		/// <summary>
		/// The nodes selected now.
		/// </summary>
		public SelectedNodesCollection NewSelections { get; private set; }
	}
}

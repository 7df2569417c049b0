// Stands in for the WinForms control suite's grid cell data error data.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellDataErrorEventArgs : EventArgs
	{
		public CellDataErrorEventArgs()
		{
			this.StayInEditMode = true;
			this.RaiseErrorEvent = true;
		}

		/// <summary>
		/// Whether the cell keeps the focus with its bad value.
		/// </summary>
		public bool StayInEditMode { get; set; }

		public bool RaiseErrorEvent { get; set; }
	}
}

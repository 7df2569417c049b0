/*
 * Carries the cell selection before and after a change to the handlers of that change. It keeps
 * the two collection references given to the constructor and hands them back through read-only
 * properties, with no copying or checks.
 */
using System;
using Infragistics.Web.UI.Framework;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	public class SelectedCellEventArgs : EventArgs
	{
		private SelectedCellCollection previousSelectedCells;

		private SelectedCellCollection currentSelectedCells;

        /// <summary>
        /// Either argument may be null; it is stored exactly as passed.
        /// </summary>
        public SelectedCellEventArgs( SelectedCellCollection previousSelectedCells, SelectedCellCollection currentSelectedCells)
		{
			this.previousSelectedCells = previousSelectedCells;

			this.currentSelectedCells = currentSelectedCells;
		}

		public SelectedCellCollection PreviousSelectedCells
		{
			get 
			{ 
				return this.previousSelectedCells; 
			}
		}

		public SelectedCellCollection CurrentSelectedCells
		{
			get 
			{
				return this.currentSelectedCells;
			}
		}
	}
}

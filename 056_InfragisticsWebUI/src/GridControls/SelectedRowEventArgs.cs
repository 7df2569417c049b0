/*
 * Hands event handlers the previous and current row selections around a change. Both collection
 * references come from the constructor, are kept without null checks, and are exposed only through
 * getters.
 */
using System;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class SelectedRowEventArgs : EventArgs
	{
		private SelectedRowCollection previousSelectedRows;

		private SelectedRowCollection currentSelectedRows;

        /// <summary>
        /// The previous selection is the first argument and the current selection the second, the
        /// same order as the cell and column variants.
        /// </summary>
        public SelectedRowEventArgs( SelectedRowCollection previousSelectedRows, SelectedRowCollection currentSelectedRows)
		{
			this.previousSelectedRows = previousSelectedRows;

			this.currentSelectedRows = currentSelectedRows;
		}

		public SelectedRowCollection PreviousSelectedRows
		{
			get 
			{ 
				return this.previousSelectedRows; 
			}
		}

		public SelectedRowCollection CurrentSelectedRows
		{
			get 
			{
				return this.currentSelectedRows;
			}
		}
	}
}

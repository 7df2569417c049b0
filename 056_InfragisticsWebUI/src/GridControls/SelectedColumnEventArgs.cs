/*
 * Packages the column selection as it was before a change and as it is after, for the handlers of
 * that change. The constructor stores both collection references as passed, and the getters return
 * them unchanged, so nothing can be set afterward.
 */
using System;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class SelectedColumnEventArgs : EventArgs
	{
		private SelectedColumnCollection previousSelectedColumns;

		private SelectedColumnCollection currentSelectedColumns;

        public SelectedColumnEventArgs( SelectedColumnCollection previousSelectedColumns, SelectedColumnCollection currentSelectedColumns)
		{
			this.previousSelectedColumns = previousSelectedColumns;

			this.currentSelectedColumns = currentSelectedColumns;
		}

		public SelectedColumnCollection PreviousSelectedColumns
		{
			get 
			{ 
				return this.previousSelectedColumns; 
			}
		}

		public SelectedColumnCollection CurrentSelectedColumns
		{
			get 
			{
				return this.currentSelectedColumns;
			}
		}
	}
}

// Stands in for the WinForms control suite's grid print initialization data.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class CancelablePrintEventArgs : CancelEventArgs
	{
		private readonly LogicalPageLayoutInfo defaultLogicalPageLayoutInfo = new LogicalPageLayoutInfo();

		public LogicalPageLayoutInfo DefaultLogicalPageLayoutInfo
		{
			get { return this.defaultLogicalPageLayoutInfo; }
		}
	}
}

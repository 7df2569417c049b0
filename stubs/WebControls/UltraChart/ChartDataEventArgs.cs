// Stands in for the chart control's data-click event data: the clicked point.
using System;
namespace Infragistics.UltraChart.Shared.Events
{
	/// <summary>
	/// The point clicked: its row (series) and column (item) in the data, value and labels.
	/// </summary>
	public class ChartDataEventArgs : EventArgs
	{
		public ChartDataEventArgs(int dataRow, int dataColumn, double dataValue, string rowLabel, string columnLabel)
		{
			this.DataRow = dataRow;
			this.DataColumn = dataColumn;
			this.DataValue = dataValue;
			this.RowLabel = rowLabel;
			this.ColumnLabel = columnLabel;
		}

		public int DataRow { get; private set; }
		public int DataColumn { get; private set; }
		public double DataValue { get; private set; }
		public string RowLabel { get; private set; }
		public string ColumnLabel { get; private set; }
	}
}

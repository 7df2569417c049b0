// Stands in for the WinForms control suite's grid summary: a calculation over a column's values.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class SummarySettings
	{
		internal SummarySettings(SummaryType type, UltraGridColumn column)
		{
			this.SummaryType = type;
			this.SourceColumn = column;
		}

		public SummaryType SummaryType { get; private set; }

		public UltraGridColumn SourceColumn { get; private set; }

		/// <summary>
		/// The summary over the band's rows.
		/// </summary>
		public object Value
		{
			get
			{
				decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue;
				int count = 0;
				foreach (UltraGridRow row in this.SourceColumn.Band.Rows)
				{
					object v = row.Cells[this.SourceColumn.Key].Value;
					if (v == null || v is DBNull)
						continue;
					decimal d = Convert.ToDecimal(v);
					sum += d;
					min = Math.Min(min, d);
					max = Math.Max(max, d);
					count++;
				}
				switch (this.SummaryType)
				{
					case SummaryType.Average: return count == 0 ? 0 : sum / count;
					case SummaryType.Count: return count;
					case SummaryType.Maximum: return count == 0 ? (object)null : max;
					case SummaryType.Minimum: return count == 0 ? (object)null : min;
					default: return sum;
				}
			}
		}
	}
}

// Stands in for the summaries of one grid column.
namespace Infragistics.Web.UI.GridControls
{
	public class ColumnSummaryInfo
	{
		private readonly string _columnKey;

		public ColumnSummaryInfo(string columnKey)
		{
			_columnKey = columnKey;
		}

		public string ColumnKey
		{
			get { return _columnKey; }
		}
	}
}

// Stands in for one summary of a grid column: its kind and custom name.
namespace Infragistics.Web.UI.GridControls
{
	public class Summary
	{
		private readonly SummaryType _summaryType;
		private readonly string _customSummaryName;

		public Summary(SummaryType summaryType, string customSummaryName)
		{
			_summaryType = summaryType;
			_customSummaryName = customSummaryName;
		}

		public SummaryType SummaryType
		{
			get { return _summaryType; }
		}

		public string CustomSummaryName
		{
			get { return _customSummaryName; }
		}
	}
}

// Stands in for one summary of a grid column: its kind and custom name.
using System.ComponentModel;

namespace Infragistics.Web.UI.GridControls
{
	public class Summary
	{
		public Summary()
		{
		}

		public Summary(SummaryType summaryType, string customSummaryName)
		{
			this.SummaryType = summaryType;
			this.CustomSummaryName = customSummaryName;
		}

		public SummaryType SummaryType { get; set; }

		[DefaultValue(null)]
		public string CustomSummaryName { get; set; }

		public override string ToString()
		{
			return this.SummaryType.ToString();
		}
	}

	/// <summary>
	/// The summaries of a column.
	/// </summary>
	public class SummaryCollection : System.Collections.Generic.List<Summary>
	{
		/// <summary>
		/// Shows a summary of the kind given.
		/// </summary>
		public void Add(SummaryType summaryType)
		{
			this.Add(new Summary(summaryType, null));
		}
	}
}

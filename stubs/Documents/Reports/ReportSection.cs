// Stands in for the document library's report writer: the section a report adds.
using System.Collections.Generic;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Table;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// A section of a report: Letter size with narrow margins until set, and its tables in order.
	/// </summary>
	internal class ReportSection : ISection
	{
		private readonly Report parent;
		private readonly PageMargins margins = PageMargins.Narrow;
		private readonly List<ReportTable> tables = new List<ReportTable>();

		internal ReportSection(Report parent)
		{
			this.parent = parent;
			this.PageSize = PageSizes.Letter;
		}

		public Report Parent
		{
			get { return this.parent; }
		}

		public PageSize PageSize { get; set; }

		public PageMargins PageMargins
		{
			get { return this.margins; }
		}

		internal IList<ReportTable> Tables
		{
			get { return this.tables; }
		}

		public ITable AddTable()
		{
			ReportTable table = new ReportTable();
			this.tables.Add(table);
			return table;
		}
	}
}

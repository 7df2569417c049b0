// Stands in for the document library's report writer: the table, row and cell a section adds.
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.Documents.Reports.Report.Text;

namespace Infragistics.Documents.Reports.Report
{
	internal class ReportTable : ITable
	{
		internal readonly List<ReportRow> Rows = new List<ReportRow>();

		public float Indent { get; set; }

		public ITableRow AddRow()
		{
			ReportRow row = new ReportRow();
			this.Rows.Add(row);
			return row;
		}
	}

	internal class ReportRow : ITableRow
	{
		internal readonly List<ReportCell> Cells = new List<ReportCell>();

		public float Height { get; set; }

		public ITableCell AddCell()
		{
			ReportCell cell = new ReportCell();
			this.Cells.Add(cell);
			return cell;
		}
	}

	internal class ReportCell : ITableCell
	{
		internal readonly List<ReportText> Texts = new List<ReportText>();

		public float Width { get; set; }

		public Color Background { get; set; }

		public Color BorderColor { get; set; }

		public Alignment Alignment { get; set; }

		public IText AddText()
		{
			ReportText text = new ReportText();
			this.Texts.Add(text);
			return text;
		}

		/// <summary>
		/// The cell's texts, one per line.
		/// </summary>
		internal string PlainText
		{
			get
			{
				List<string> lines = new List<string>();
				foreach (ReportText text in this.Texts)
					lines.Add(text.Content);
				return string.Join("\n", lines.ToArray());
			}
		}
	}
}

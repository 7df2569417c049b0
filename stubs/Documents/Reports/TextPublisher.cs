// Stands in for the document library's plain-text writer.
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Writes a report as UTF-8 text: a line per table row with its cells' texts separated by tabs,
	/// and an empty line after each table.
	/// </summary>
	internal static class TextPublisher
	{
		internal static byte[] Publish(Report report)
		{
			StringBuilder text = new StringBuilder();
			foreach (ReportSection section in report.Sections)
			{
				foreach (ReportTable table in section.Tables)
				{
					foreach (ReportRow row in table.Rows)
					{
						List<string> cells = new List<string>();
						foreach (ReportCell cell in row.Cells)
							cells.Add(cell.PlainText.Replace("\n", " ").Replace("\t", " "));
						text.Append(string.Join("\t", cells.ToArray())).Append("\r\n");
					}
					text.Append("\r\n");
				}
			}
			return new UTF8Encoding(false).GetBytes(text.ToString());
		}
	}
}

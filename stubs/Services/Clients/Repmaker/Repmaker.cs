// Stands in for the report engine the site calls in-process: writes a report's sheets as HTML files from its template and data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Allabex.Core.Repmaker
{
	/// <summary>
	/// Makes a report as HTML (report type 4): one sheet per table of the data, written to
	/// &lt;folder&gt;\&lt;REPORT_NAME&gt;.files\Sheet_1_&lt;n&gt;.htm. A sheet holds the template's cells (rows
	/// of ROW, COL, VALUE) as its head, then the table's rows under its column names. Returns the
	/// files made (the book: its first sheet); a name beginning with "#" is an error, told by
	/// <see cref="getErrorMessage"/>. What was done is written to <see cref="protocol"/>.
	/// </summary>
	public class Repmaker
	{
		public const int HtmlReport = 4;

		private readonly HtmlSettings htmlSettings = new HtmlSettings();
		private readonly CoreSettings coreSettings = new CoreSettings();

		public StringBuilder protocol = new StringBuilder();

		public int reportType { get; set; }

		public HtmlSettings HTML_settings
		{
			get { return htmlSettings; }
		}

		public CoreSettings Core_settings
		{
			get { return coreSettings; }
		}

		/// <param name="templDS">the template: its first table's cells (ROW, COL, VALUE)</param>
		/// <param name="dataDS">the report's data</param>
		/// <param name="repNastr">the report's settings (name, value, note); REPORT_NAME names the files</param>
		/// <param name="phisPath">the folder the files go to</param>
		/// <param name="virtPath">the folder's address (the callers map the paths themselves)</param>
		/// <param name="templName">the template's name, the report's name when REPORT_NAME is not set</param>
		public List<string> ReportGenerate(DataSet templDS, DataSet dataDS, DataTable repNastr, string phisPath, string virtPath, string templName)
		{
			protocol.AppendFormat("Шаблон {0}", templName).AppendLine();
			if (reportType != HtmlReport)
				return Error(string.Format("Формат отчета {0} не поддерживается", reportType));
			if (dataDS == null || dataDS.Tables.Count == 0)
				return Error("Нет данных для отчета");

			string name = Setting(repNastr, "REPORT_NAME") ?? Path.GetFileNameWithoutExtension(templName ?? "report");
			string folder = Path.Combine(phisPath, name + ".files");
			for (int k = 2; !Core_settings.Overwrite_result && Directory.Exists(folder); k++)
				folder = Path.Combine(phisPath, name + "_" + k + ".files");
			string first = Path.Combine(folder, "Sheet_1_1.htm");
			Directory.CreateDirectory(folder);

			DataTable head = templDS != null && templDS.Tables.Count > 0 ? templDS.Tables[0] : null;
			for (int n = 1; n <= dataDS.Tables.Count; n++)
			{
				string sheet = Path.Combine(folder, "Sheet_1_" + n + ".htm");
				File.WriteAllText(sheet, Sheet(head, dataDS.Tables[n - 1], n, dataDS.Tables.Count), Encoding.UTF8);
				protocol.AppendFormat("Лист {0}: строк {1}", n, dataDS.Tables[n - 1].Rows.Count).AppendLine();
			}
			protocol.AppendLine("Отчет сформирован");
			return new List<string> { first };
		}

		/// <summary>
		/// The text of an error file name ("#text").
		/// </summary>
		public string getErrorMessage(string fileName)
		{
			return fileName != null && fileName.StartsWith("#") ? fileName.Substring(1) : fileName;
		}

		private List<string> Error(string message)
		{
			protocol.AppendLine(message);
			return new List<string> { "#" + message };
		}

		private static string Setting(DataTable repNastr, string name)
		{
			if (repNastr == null)
				return null;
			foreach (DataRow row in repNastr.Rows)
				if (string.Equals(Convert.ToString(row[0]).Trim(), name, StringComparison.OrdinalIgnoreCase) && row[1] != DBNull.Value)
					return Convert.ToString(row[1]).Trim();
			return null;
		}

		private string Sheet(DataTable head, DataTable data, int number, int count)
		{
			StringBuilder html = new StringBuilder();
			html.Append("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
			html.AppendFormat("<title>{0}</title></head><body>", Encode(HTML_settings.DocumentTitle));
			html.Append(HTML_settings.Body_begin);
			if (HTML_settings.FirstPageCheck && count > 1)
			{
				html.Append("<div class='sheets'>");
				for (int n = 1; n <= count; n++)
					html.AppendFormat(n == number ? "<b>Лист {0}</b> " : "<a href='Sheet_1_{0}.htm'>Лист {0}</a> ", n);
				html.Append("</div>");
			}
			html.AppendFormat("<table class='report' border='1' cellspacing='0' cellpadding='2'{0}>",
				HTML_settings.ScalableWidth > 0 ? " style='width:" + HTML_settings.ScalableWidth + "%'" : "");
			if (head != null && head.Rows.Count > 0)
				Head(html, head, data.Columns.Count);
			html.Append("<tr>");
			foreach (DataColumn column in data.Columns)
				html.AppendFormat("<th>{0}</th>", Encode(column.Caption));
			html.Append("</tr>");
			foreach (DataRow row in data.Rows)
			{
				html.Append("<tr>");
				foreach (DataColumn column in data.Columns)
				{
					object value = row[column];
					if (value is decimal || value is double || value is float)
						html.AppendFormat("<td align='right'>{0}</td>", Convert.ToDecimal(value).ToString("N2", CultureInfo.GetCultureInfo("ru-RU")));
					else if (value is DateTime)
						html.AppendFormat("<td>{0:dd.MM.yyyy}</td>", value);
					else
						html.AppendFormat("<td>{0}</td>", Encode(Convert.ToString(value)));
				}
				html.Append("</tr>");
			}
			html.Append("</table>");
			html.Append(HTML_settings.Body_end);
			html.Append("</body></html>");
			return html.ToString();
		}

		/// <summary>
		/// The template's cells, row by row, across the data's columns.
		/// </summary>
		private static void Head(StringBuilder html, DataTable head, int columns)
		{
			SortedDictionary<int, SortedDictionary<int, string>> rows = new SortedDictionary<int, SortedDictionary<int, string>>();
			foreach (DataRow cell in head.Rows)
			{
				int r = Convert.ToInt32(cell["ROW"]);
				if (!rows.ContainsKey(r))
					rows[r] = new SortedDictionary<int, string>();
				rows[r][Convert.ToInt32(cell["COL"])] = Convert.ToString(cell["VALUE"]);
			}
			foreach (SortedDictionary<int, string> cells in rows.Values)
			{
				html.Append("<tr class='head'>");
				int i = 0;
				foreach (KeyValuePair<int, string> cell in cells)
				{
					i++;
					html.AppendFormat("<td{0}>{1}</td>", i == cells.Count && columns > i ? " colspan='" + (columns - i + 1) + "'" : "", Encode(cell.Value));
				}
				html.Append("</tr>");
			}
		}

		private static string Encode(string text)
		{
			return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
		}
	}
}

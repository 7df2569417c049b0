// Stands in for the document library's report writer: the text a cell adds.
using System.Text;
using Infragistics.Documents.Reports.Report.Text;

namespace Infragistics.Documents.Reports.Report
{
	internal class ReportText : IText
	{
		private readonly StringBuilder content = new StringBuilder();
		private readonly TextStyle style = new TextStyle();

		public TextStyle Style
		{
			get { return this.style; }
		}

		public void AddContent(string content)
		{
			this.content.Append(content);
		}

		internal string Content
		{
			get { return this.content.ToString(); }
		}
	}
}

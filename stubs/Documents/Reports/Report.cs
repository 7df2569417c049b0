// Stands in for the document library's report writer: a report of sections, published as PDF, XPS or text.
using System;
using System.Collections.Generic;
using System.IO;
using Infragistics.Documents.Reports.Report.Section;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// A document made of sections; each section starts on a new page with its own page size and
	/// margins, and holds tables of rows and cells.
	/// </summary>
	public class Report
	{
		private readonly List<ReportSection> sections = new List<ReportSection>();

		/// <summary>
		/// A folder searched first for the TrueType files of the fonts the report names; null for
		/// the system's font folders only.
		/// </summary>
		public string FontDirectory { get; set; }

		/// <summary>
		/// Whether a PDF carries each font file whole (true) or only the glyphs it uses (false).
		/// </summary>
		public bool FontsEmbedded { get; set; } = true;

		internal IList<ReportSection> Sections
		{
			get { return this.sections; }
		}

		/// <summary>
		/// Adds a section at the end of the report.
		/// </summary>
		public ISection AddSection()
		{
			ReportSection section = new ReportSection(this);
			this.sections.Add(section);
			return section;
		}

		/// <summary>
		/// Writes the whole report to the stream in the given format. The stream is left open.
		/// </summary>
		public void Publish(Stream stream, FileFormat format)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");

			byte[] bytes;
			switch (format)
			{
				case FileFormat.Pdf:
					bytes = PdfPublisher.Publish(this, ReportLayout.Lay(this));
					break;
				case FileFormat.Xps:
					bytes = XpsPublisher.Publish(ReportLayout.Lay(this));
					break;
				case FileFormat.Txt:
					bytes = TextPublisher.Publish(this);
					break;
				default:
					throw new ArgumentOutOfRangeException("format");
			}
			stream.Write(bytes, 0, bytes.Length);
			stream.Flush();
		}
	}
}

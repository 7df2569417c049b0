// Stands in for the web grid exporters' base control: the download name and export modes a page sets, and the licence it holds for the About box.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// An exporter placed on a page: the name the exported file downloads as, which data is
	/// exported and how the result reaches the browser. Its licence is the one it was validated
	/// with, none until then.
	/// </summary>
	[Designer("Infragistics.Web.UI.Design.BaseExporterDesigner, WebUI.Design")]
	public class BaseExporter : Control, IUltraLicensedComponent
	{
		private UltraLicense _license;

		/// <summary>The name of the file the export is downloaded as.</summary>
		[DefaultValue("")]
		public string DownloadName
		{
			get { return (string)this.ViewState["DownloadName"] ?? string.Empty; }
			set { this.ViewState["DownloadName"] = value; }
		}

		/// <summary>Whether all the data source's data is exported or only the grid's.</summary>
		[DefaultValue(DataExportMode.AllDataInDataSource)]
		public DataExportMode DataExportMode
		{
			get { return (DataExportMode)(this.ViewState["DataExportMode"] ?? DataExportMode.AllDataInDataSource); }
			set { this.ViewState["DataExportMode"] = value; }
		}

		/// <summary>How the exported file reaches the browser.</summary>
		[DefaultValue(ExportMode.Download)]
		public ExportMode ExportMode
		{
			get { return (ExportMode)(this.ViewState["ExportMode"] ?? ExportMode.Download); }
			set { this.ViewState["ExportMode"] = value; }
		}

		[Browsable(false)]
		public UltraLicense License
		{
			get { return _license; }
		}
	}
}

// Stands in for the absent web grid control: the base of the controls that export a grid to a file.
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid.Exporter
{
	/// <summary>
	/// A page control that exports a grid; its ExportMode says where the file goes.
	/// </summary>
	public abstract class UltraWebGridExporter : Control
	{
		/// <summary>
		/// Where the exported file goes. Held in view state under its own key.
		/// </summary>
		[DefaultValue(ExportMode.Download)]
		public ExportMode ExportMode
		{
			get
			{
				object value = this.ViewState["GridExportMode"];
				return value == null ? ExportMode.Download : (ExportMode)value;
			}
			set
			{
				this.ViewState["GridExportMode"] = value;
			}
		}

		/// <summary>
		/// The extension, without the dot, of the files the exporter makes.
		/// </summary>
		protected abstract string DownloadExtension { get; }

		/// <summary>
		/// The name without folders and without characters a file name cannot hold.
		/// </summary>
		protected string SanitizeFilename(string fileName)
		{
			string name = fileName.Replace('\\', '/');
			name = name.Substring(name.LastIndexOf('/') + 1);
			StringBuilder clean = new StringBuilder();
			foreach (char c in name)
			{
				if (c >= ' ' && c != '"' && c != '*' && c != ':' && c != '<' && c != '>' && c != '?' && c != '|' && c != ';' && c != ',')
					clean.Append(c);
			}
			return clean.ToString().Trim();
		}
	}
}

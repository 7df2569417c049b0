using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// The fonts a document export writes with: the folder holding their TrueType files and whether
	/// the document carries them whole. Kept in view state with the exporter's.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ExportResources : IStateManager
	{
		private readonly StateBag viewState = new StateBag();

		/// <summary>
		/// A folder path, or a virtual path ("~/fonts") mapped on the server; empty for the
		/// system's font folders.
		/// </summary>
		[DefaultValue(""), NotifyParentProperty(true)]
		[LocalizedDescription("LD_ExportResources_P_FontDirectory")]
		public string FontDirectory
		{
			get { return (string)this.viewState["FontDirectory"] ?? string.Empty; }
			set { this.viewState["FontDirectory"] = value; }
		}

		[DefaultValue(true), NotifyParentProperty(true)]
		[LocalizedDescription("LD_ExportResources_P_FontsEmbedded")]
		public bool FontsEmbedded
		{
			get
			{
				object value = this.viewState["FontsEmbedded"];
				return value == null || (bool)value;
			}
			set { this.viewState["FontsEmbedded"] = value; }
		}

		/// <summary>
		/// The font folder as a file system path; null where none is set.
		/// </summary>
		[Browsable(false)]
		public string FontDirectoryResolved
		{
			get
			{
				string directory = this.FontDirectory;
				if (directory.Length == 0)
					return null;
				if (!Path.IsPathRooted(directory) || directory.StartsWith("/") && !Directory.Exists(directory))
				{
					if (HttpContext.Current != null)
						return HttpContext.Current.Server.MapPath(directory);
				}
				return directory;
			}
		}

		public override string ToString()
		{
			return string.Empty;
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return ((IStateManager)this.viewState).IsTrackingViewState; }
		}

		void IStateManager.LoadViewState(object state)
		{
			((IStateManager)this.viewState).LoadViewState(state);
		}

		object IStateManager.SaveViewState()
		{
			return ((IStateManager)this.viewState).SaveViewState();
		}

		void IStateManager.TrackViewState()
		{
			((IStateManager)this.viewState).TrackViewState();
		}
	}
}

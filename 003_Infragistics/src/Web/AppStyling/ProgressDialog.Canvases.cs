using System.Collections;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	internal partial class ProgressDialog
	{
		#region LoadCanvases

		/// <summary>
		/// Points every canvas at the style sets' folder and renders its preview again (a new style
		/// set is shown), stepping through the canvases.
		/// </summary>
		internal static void LoadCanvases( IWin32Window owner, Hashtable webCanvases, string styleSetPath )
		{
			ProgressDialog dialog = Open( owner, "ProgressDialog_LoadCanvases_Title" );
			try
			{
				int done = 0;
				foreach ( DictionaryEntry entry in webCanvases )
				{
					WebCanvasBase canvas = (WebCanvasBase)entry.Value;
					Step( dialog, SR.GetString( "ProgressDialog_LoadingCanvas", canvas.Category ), done++, webCanvases.Count );

					canvas.StyleSetPath = styleSetPath;
					canvas.RefreshBrowser();
				}
			}
			finally
			{
				Close( dialog );
			}
		}

		#endregion // LoadCanvases
	}
}

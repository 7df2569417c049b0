using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.AppStyling.Runtime.Canvases;

namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// The style designer's main window: an MDI parent that hosts the canvases, opens and creates
	/// style libraries and resets the canvases' layouts when the options dialog asks.
	/// </summary>
	public class AppStylistDialog : System.Windows.Forms.Form
	{
		#region Private Members

		private const string LibraryFilter = "Style Libraries (*.isl)|*.isl";

		private readonly AppStylistOptions options;

		private HomeCanvas homeCanvas;

		#endregion Private Members

		#region Constructor

		internal AppStylistDialog( AppStylistOptions options )
		{
			this.options = options;
			this.IsMdiContainer = true;
			this.Text = SR.GetString( "OptionsDialog_Header_Title" );

			CanvasBase.CanvasOptions = options;

			// The options dialog's Reset Layouts button raises this static event.
			OptionsDialog.ResetLayout += new EventHandler( this.OptionsDialog_ResetLayout );
		}

		#endregion Constructor

		#region Properties

		internal AppStylistOptions Options
		{
			get { return this.options; }
		}

		/// <summary>
		/// The start page, whose recent files list follows the libraries opened.
		/// </summary>
		internal HomeCanvas HomeCanvas
		{
			get { return this.homeCanvas; }
			set { this.homeCanvas = value; }
		}

		/// <summary>
		/// Whether the library in use was made by the new library wizard.
		/// </summary>
		internal bool IsNewLibrary { get; private set; }

		#endregion Properties

		#region DisableAppStyling

		/// <summary>
		/// Keeps the loaded style library off a form of the designer itself and its controls.
		/// </summary>
		public static void DisableAppStyling( Control control )
		{
			StyleUtilities.SetUseAppStyling( control, false );
			StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( control, false, string.Empty, true );
		}

		#endregion DisableAppStyling

		#region ShowCanvas

		/// <summary>
		/// Shows a canvas in this window and builds its user controls.
		/// </summary>
		internal void ShowCanvas( CanvasBase canvas )
		{
			canvas.MdiParent = this;
			canvas.CanLoadUserControlsOverride = true;
			canvas.Show();
			canvas.LoadUserControls();
		}

		#endregion ShowCanvas

		#region OpenStyleLibrary

		/// <summary>
		/// Asks for a style library and opens it.
		/// </summary>
		public bool OpenStyleLibrary()
		{
			using ( OpenFileDialog dialog = new OpenFileDialog() )
			{
				dialog.Filter = LibraryFilter;
				dialog.InitialDirectory = this.options.IslGeneratorLibraryFolder;

				if ( dialog.ShowDialog( this ) != DialogResult.OK )
					return false;

				return this.OpenStyleLibrary( dialog.FileName, false );
			}
		}

		/// <summary>
		/// Loads the style library into the style manager and puts it at the top of the recent
		/// files. A file that can't be loaded is reported and left out of the recent files.
		/// </summary>
		public bool OpenStyleLibrary( string fileName, bool isNewLibrary )
		{
			try
			{
				StyleManager.Load( fileName );
			}
			catch ( Exception e )
			{
				MessageBox.Show( this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			this.IsNewLibrary = isNewLibrary;
			this.options.AddRecentFile( fileName );
			this.options.Save();

			if ( this.homeCanvas != null )
				this.homeCanvas.UpdateRecentFilesList();

			this.Text = SR.GetString( "OptionsDialog_Header_Title" ) + " - " + Path.GetFileName( fileName );

			return true;
		}

		#endregion OpenStyleLibrary

		#region ShowNewStyleLibraryWizard

		/// <summary>
		/// Asks where the new style library goes, writes an empty library there and opens it.
		/// </summary>
		public bool ShowNewStyleLibraryWizard()
		{
			using ( SaveFileDialog dialog = new SaveFileDialog() )
			{
				dialog.Filter = LibraryFilter;
				dialog.InitialDirectory = this.options.IslGeneratorLibraryFolder;

				if ( dialog.ShowDialog( this ) != DialogResult.OK )
					return false;

				return this.CreateStyleLibrary( dialog.FileName );
			}
		}

		/// <summary>
		/// Writes an empty style library to fileName and opens it.
		/// </summary>
		internal bool CreateStyleLibrary( string fileName )
		{
			File.WriteAllText( fileName, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<styleLibrary>\r\n  <styleSets />\r\n</styleLibrary>\r\n", Encoding.UTF8 );

			return this.OpenStyleLibrary( fileName, true );
		}

		#endregion ShowNewStyleLibraryWizard

		#region OptionsDialog_ResetLayout

		/// <summary>
		/// Puts every canvas back to the layout it was loaded with.
		/// </summary>
		private void OptionsDialog_ResetLayout( object sender, EventArgs e )
		{
			foreach ( Form child in this.MdiChildren )
			{
				if ( child is ToolbarCanvas )
					( (ToolbarCanvas)child ).ResetLayout();
				else if ( child is RibbonCanvas )
					( (RibbonCanvas)child ).ResetLayout();
				else if ( child is DockManagerCanvas )
					( (DockManagerCanvas)child ).ResetLayout();
				else if ( child is WinGridCanvas )
					( (WinGridCanvas)child ).ResetLayout();
				else if ( child is NavigationCanvas )
					( (NavigationCanvas)child ).ResetLayout();
				else if ( child is TabCanvas )
					( (TabCanvas)child ).ResetLayout();
			}
		}

		#endregion OptionsDialog_ResetLayout

		#region OnFormClosed

		protected override void OnFormClosed( FormClosedEventArgs e )
		{
			OptionsDialog.ResetLayout -= new EventHandler( this.OptionsDialog_ResetLayout );
			base.OnFormClosed( e );
		}

		#endregion OnFormClosed
	}
}

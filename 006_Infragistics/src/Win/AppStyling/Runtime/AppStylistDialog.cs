using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.AppStyling.Runtime.Canvases;

namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// The style designer's main window: an MDI parent that hosts the canvases, opens and creates
	/// style libraries and resets the canvases' layouts when the options dialog asks. A plain menu
	/// reaches each canvas, the options and the about dialogs; the canvas shown has its options
	/// panel beside it.
	/// </summary>
	[LicenseProvider( typeof( UltraDesignTimeLicenseProvider ) )]
	[UltraLicense( "AppStylist" )]
	public class AppStylistDialog : System.Windows.Forms.Form
	{
		#region Private Members

		private const string LibraryFilter = "Style Libraries (*.isl)|*.isl";

		private readonly AppStylistOptions options;

		private HomeCanvas homeCanvas;

		private UltraLicense license;

		private MenuStrip mainMenu;

		private Panel pnlOptions;

		// Set when the licence is refused: the constructor returns early and Main ends.
		private static bool constructorExceptionGeneratedAndHandled = false;

		#endregion Private Members

		#region Constructor

		internal AppStylistDialog( AppStylistOptions options )
		{
			#region License validation

			try
			{
				this.license = LicenseManager.Validate( typeof( AppStylistDialog ), this ) as UltraLicense;
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message, SR.GetString( "OptionsDialog_Header_Title" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				constructorExceptionGeneratedAndHandled = true;
				return;
			}

			#endregion License validation

			this.options = options;
			CanvasBase.CanvasOptions = options;
			this.InitializeComponent();

			// The options dialog's Reset Layouts button raises this static event.
			OptionsDialog.ResetLayout += new EventHandler( this.OptionsDialog_ResetLayout );
		}

		#endregion Constructor

		#region Main

		[STAThread]
		static void Main()
		{
			AppStylistOptions options = new AppStylistOptions();
			options.Load();

			AppStylistDialog appStylistDialog = new AppStylistDialog( options );

			if ( constructorExceptionGeneratedAndHandled )
				return;

			Application.Run( new AppStylingDesignerApplicationContext( appStylistDialog ) );
		}

		#endregion Main

		#region InitializeComponent

		/// <summary>
		/// The MDI window with its menu (one item per canvas, Tools > Options, Help > About) and
		/// the options panel on its right.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu = new MenuStrip();
			this.pnlOptions = new Panel();
			this.SuspendLayout();

			ToolStripMenuItem view = new ToolStripMenuItem( "&View" );
			view.DropDownItems.Add( SR.GetString( "Canvases_Home_Title" ), null, delegate { this.ShowHomeCanvas(); } );
			this.AddCanvasItem( view, "Canvases_Grid_Title", typeof( WinGridCanvas ) );
			this.AddCanvasItem( view, "Canvases_Toolbars_Title", typeof( ToolbarCanvas ) );
			this.AddCanvasItem( view, "Canvases_Ribbon_Title", typeof( RibbonCanvas ) );
			this.AddCanvasItem( view, "Canvases_DockManager_Title", typeof( DockManagerCanvas ) );
			this.AddCanvasItem( view, "Canvases_Navigation_Title", typeof( NavigationCanvas ) );
			this.AddCanvasItem( view, "Canvases_Editors_Title", typeof( EditorsCanvas ) );
			this.AddCanvasItem( view, "Canvases_Schedule_Title", typeof( ScheduleCanvas ) );
			this.AddCanvasItem( view, "Canvases_Tabs_Title", typeof( TabCanvas ) );
			this.AddCanvasItem( view, "Canvases_Panels_Title", typeof( PanelsCanvas ) );
			this.AddCanvasItem( view, "Canvases_Splitters_Title", typeof( SplittersCanvas ) );
			this.AddCanvasItem( view, "Canvases_Messages_Title", typeof( MessagesCanvas ) );
			this.AddCanvasItem( view, "Canvases_Misc_Title", typeof( MiscCanvas ) );

			ToolStripMenuItem tools = new ToolStripMenuItem( "&Tools" );
			tools.DropDownItems.Add( "&Options...", null, delegate { this.ShowOptionsDialog(); } );

			ToolStripMenuItem help = new ToolStripMenuItem( "&Help" );
			help.DropDownItems.Add( "&About...", null, delegate { this.ShowAboutDialog(); } );

			this.mainMenu.Items.AddRange( new ToolStripItem[] { view, tools, help } );
			this.mainMenu.Name = "mainMenu";

			this.pnlOptions.Dock = DockStyle.Right;
			this.pnlOptions.Width = 280;
			this.pnlOptions.Visible = false;
			this.pnlOptions.Name = "pnlOptions";

			this.ClientSize = new System.Drawing.Size( 1024, 720 );
			this.Controls.Add( this.pnlOptions );
			this.Controls.Add( this.mainMenu );
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mainMenu;
			this.Name = "AppStylistDialog";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = SR.GetString( "OptionsDialog_Header_Title" );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private void AddCanvasItem( ToolStripMenuItem menu, string titleKey, Type canvasType )
		{
			menu.DropDownItems.Add( SR.GetString( titleKey ), null, delegate { this.ShowCanvas( canvasType ); } );
		}

		#endregion InitializeComponent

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
		/// Shows a canvas in this window and builds its user controls, with its options panel.
		/// </summary>
		internal void ShowCanvas( CanvasBase canvas )
		{
			canvas.MdiParent = this;
			canvas.CanLoadUserControlsOverride = true;
			canvas.WindowState = FormWindowState.Maximized;
			canvas.Show();
			canvas.LoadUserControls();
			canvas.Activate();
		}

		/// <summary>
		/// Shows the canvas of the type, made the first time it is asked for.
		/// </summary>
		internal void ShowCanvas( Type canvasType )
		{
			foreach ( Form child in this.MdiChildren )
			{
				if ( child.GetType() == canvasType )
				{
					this.ShowCanvas( (CanvasBase)child );
					return;
				}
			}

			this.ShowCanvas( (CanvasBase)Activator.CreateInstance( canvasType, true ) );
		}

		/// <summary>
		/// Shows the start page, made the first time.
		/// </summary>
		internal void ShowHomeCanvas()
		{
			if ( this.homeCanvas == null || this.homeCanvas.IsDisposed )
			{
				this.homeCanvas = new HomeCanvas();
				this.homeCanvas.MdiParent = this;
				this.homeCanvas.WindowState = FormWindowState.Maximized;
			}

			this.homeCanvas.Show( this, this.options );
			this.homeCanvas.Activate();
		}

		/// <summary>
		/// Puts the active canvas's options panel beside it; the panel hides where a canvas has none.
		/// </summary>
		private void ShowOptionsControl( CanvasBase canvas )
		{
			Control optionsControl = canvas == null ? null : canvas.OptionsControl;

			if ( this.pnlOptions.Controls.Count == 1 && this.pnlOptions.Controls[ 0 ] == optionsControl )
				return;

			this.pnlOptions.Controls.Clear();

			if ( optionsControl != null )
			{
				optionsControl.Dock = DockStyle.Fill;
				this.pnlOptions.Controls.Add( optionsControl );
			}

			this.pnlOptions.Visible = optionsControl != null;
		}

		protected override void OnMdiChildActivate( EventArgs e )
		{
			base.OnMdiChildActivate( e );

			if ( this.pnlOptions != null )
				this.ShowOptionsControl( this.ActiveMdiChild as CanvasBase );
		}

		#endregion ShowCanvas

		#region ShowOptionsDialog, ShowAboutDialog

		internal void ShowOptionsDialog()
		{
			using ( OptionsDialog dialog = new OptionsDialog() )
				dialog.ShowDialog( this, this.options );
		}

		internal void ShowAboutDialog()
		{
			using ( AboutDialog dialog = new AboutDialog( this.license ) )
				dialog.ShowDialog( this );
		}

		#endregion ShowOptionsDialog, ShowAboutDialog

		#region OnLoad

		/// <summary>
		/// The window opens on the start page.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			this.ShowHomeCanvas();
		}

		#endregion OnLoad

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
				else if ( child is PanelsCanvas )
					( (PanelsCanvas)child ).ResetLayout();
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

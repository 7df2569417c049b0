/*
 * Hosts the main MDI window for editing web application style libraries. The constructor validates
 * the license, loads an embedded style library and the saved options, and can wait on a splash
 * thread. It then builds the toolbars, dock panes and tabbed MDI manager, and touches every
 * built-in preview canvas property, which creates those forms and registers them by category in
 * webCanvases. OnLoad collects component roles from those canvases and from plug-in assemblies,
 * hands them to appStylistSupport, and docks its style explorer and property editor. After that,
 * events from appStylistSupport drive canvas visibility, refreshes and the title bar, while
 * toolbar clicks route to file commands and canvas toggles. Dock, toolbar and tabbed MDI layouts
 * are written as base64 binary into an XML options file on close and read back at startup; the MDI
 * part is held in memory until a library is created or a style set is first selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Web.AppStyling.Canvases;
using DefaultableBoolean = Infragistics.Win.DefaultableBoolean;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// An MDI container whose children are the preview canvases. Its many bool fields below track a
	/// one-time startup sequence (load, first activation, first style set selection, layout
	/// restore), and several handlers check them to avoid running that work twice.
	/// </summary>
	[LicenseProvider(typeof(UltraDesignTimeLicenseProvider))]
	[UltraLicenseAttribute( "WebAppStylist" )]
	public class AppStylistDialog : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppStylistDialog_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppStylistDialog_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppStylistDialog_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppStylistDialog_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppStylistDialogUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppStylistDialogUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppStylistDialogUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AppStylistDialogUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _AppStylistDialogAutoHideControl;
		private System.Windows.Forms.Panel pnlRoleExplorer;
		private System.Windows.Forms.Panel pnlProperties;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
		/// <summary>
		/// Owns the open style library and supplies the style set drop-down, role explorer and
		/// property editor that InitializeSupportControls docks into this window; most of the
		/// window's behaviour reacts to its events.
		/// </summary>
		private AppStylistSupport appStylistSupport;
		/// <summary>
		/// Only the file name is fixed; the constructor replaces the startup-folder path set just
		/// below with one under AppStylistSupport.GetStoragePath().
		/// </summary>
		const string OPTIONS_FILENAME = "WebAppStylist.dat";
		/// <summary>
		/// Written as the Version attribute by SaveAppOptions. LoadAppOptions ignores a saved file
		/// whose Version differs, so changing this value discards every saved layout once.
		/// </summary>
		const string OPTIONS_VERSION = "7";
		private string fullOptionsPath = string.Format("{0}\\{1}",Application.StartupPath ,OPTIONS_FILENAME );
		/// <summary>
		/// Maps a canvas category string to its WebCanvasBase form. It is filled by the lazy canvas
		/// properties and by plug-in loading. Role, style and component events find a canvas here
		/// using the part of their category before the first underscore. Storing a second canvas
		/// under an existing category replaces the table entry.
		/// </summary>
		private Hashtable webCanvases = new Hashtable();
		private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraDropDownButton btnOptions;
		private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
		/// <summary>
		/// User options, loaded in the constructor before the splash decision and saved in
		/// AppStylistDialog_Closed; the same instance is shared with the home canvas, the options
		/// dialog and WebCanvasBase.CanvasOptions.
		/// </summary>
		private AppStylistOptions options = new AppStylistOptions();
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static so that code running on the splash thread can reach it through SplashLoadedEvent;
		/// the constructor blocks on it until it is set.
		/// </summary>
		private static ManualResetEvent splashLoadedEvent;
		/// <summary>
		/// Stays true until the first non-empty style set selection. That selection restores the
		/// saved MDI layout or makes every canvas visible.
		/// </summary>
		private bool firstTime = true;
		private Infragistics.Win.Misc.UltraLabel lblPreviewCanvas;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Shared.UltraLicense license;
		private ComponentRoleInfoCollection webComponentRoles;
		/// <summary>
		/// Set by VerifyActiveMdiChildState; SetOptionsControl does nothing until it is true.
		/// </summary>
		private bool mdiChildActivated;
		private Infragistics.Win.Misc.UltraButton refreshButton;
		private string[] commandLineArgs;
		/// <summary>
		/// True when "/debug" is the first or second command-line argument. Canvases receive it,
		/// and plug-in construction errors are rethrown instead of being skipped.
		/// </summary>
		private bool debug;
		private Form aboutDialogForm;
		private Form gridCanvasForm;
		private Form toolbarsCanvasForm;
		private Form scheduleCanvasForm;
		private Form editorsCanvasForm;
		private Form treeCanvasForm;
		private Form menuCanvasForm;
		private Form tabsCanvasForm;
		private Form listbarCanvasForm;
		private Form miscCanvasForm;
		private Canvases.HomeCanvas homeCanvasForm;
		private StyleSetEditor styleSetEditor;
		/// <summary>
		/// Makes OnInitializationComplete raise its event at most once, although both OnActivated
		/// and AppStylistDialog_Closed call it.
		/// </summary>
		private bool initializationCompleted;
		private bool hasBeenActivated;
		/// <summary>
		/// True while OnActivated shows the home canvas. OnMdiChildActivate and the TabSelecting
		/// handler skip their work while it is set.
		/// </summary>
		private bool activatingMdiChildren;
		/// <summary>
		/// ShowCanvases returns early once this is set. OptionsDialog_ResetLayout clears it, and
		/// AppStylistDialog_Closing saves the MDI layout only when it is true.
		/// </summary>
		private bool haveLoadedCanvases;
		/// <summary>
		/// Captured in AppStylistDialog_Closing and written as ToolCount. A different tool count at
		/// the next start (plug-ins add View tools at run time) makes LoadAppOptions skip every
		/// saved layout.
		/// </summary>
		private int toolbarManagerToolCount;
		private bool hasApplicationStyleLibrary;

		/// <summary>
		/// Serialized tabbed MDI layout. It is filled either by LoadAppOptions from the options
		/// file or by SaveMdiManagerLayout at closing, is consumed once by LoadMdiManagerLayout,
		/// and is written back by SaveAppOptions.
		/// </summary>
		private System.IO.MemoryStream msMdiManagerLayout;
		/// <summary>
		/// Set while the MDI manager loads its layout, so OnMdiChildActivate ignores the
		/// activations this causes.
		/// </summary>
		private bool isLoadingMdiLayout;
		private bool haveLoadedMdiLayout;

		/// <summary>
		/// Snapshots of the designer-built dock and toolbar layouts, taken before saved layouts are
		/// applied; the Reset Layout handler reloads them.
		/// </summary>
		private System.IO.MemoryStream msDefaultDockManagerLayout;
		private System.IO.MemoryStream msDefaultToolbarsManagerLayout;

		private string helpFileName;
		/// <summary>
		/// Set when Reset Layout runs before any library is open; LoadMdiManagerLayout then shows
		/// the canvases directly instead of loading a binary layout.
		/// </summary>
		private bool haveResetLayoutsBeforeCanvasLoad;

		/// <summary>
		/// Each entry holds a plug-in file name and its error message, collected while scanning
		/// plug-ins and shown as message boxes at the end of the first OnActivated.
		/// </summary>
		private List<string[]> _loadingPluginErrors;

		#region Constructors

		// must be called before throwing any exceptions in constructor to prevent finalize error
		static bool constructorExceptionGeneratedAndHandled = false;

		/// <summary>
		/// License validation comes first. On failure the error dialog is shown, the static flag is
		/// set and the constructor returns early, leaving a half-built form that Main will not run.
		/// </summary>
		public AppStylistDialog(string[] commandLineArgs)
		{
			#region License validation

			// Service must be called at the start of the constructor. If its not, a second splash screen shows in design-time
			// Application dialog the first time the designer is opened.
			try
			{
				license = System.ComponentModel.LicenseManager.Validate(typeof(AppStylistDialog), this) as Infragistics.Shared.UltraLicense;
			}
			catch(Exception ex)
			{
				LicenseError error = new LicenseError(ex);
				error.ShowDialog();
				// Main reads this flag right after construction to decide whether to start the
				// message loop.
				constructorExceptionGeneratedAndHandled = true;

				return;
			}
			#endregion Licnese validation

			try
			{
				// Created unsignalled before the splash thread starts, so the WaitOne below blocks
				// until the splash side sets it.
				AppStylistDialog.splashLoadedEvent = new ManualResetEvent( false );

				// Set the double buffer to true to fix an issue where the "Hot Edit" button on the toolbar would not cover all of the text, so it would show partially 
				// colored and partially not.
				this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true );

				// Loaded into StyleManager before InitializeComponent, so the embedded style
				// library is already in place when the controls are created.
				System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream( "Infragistics.Web.AppStyling.WebAppStylist.isl" );
				Infragistics.Win.AppStyling.StyleManager.Load( stream );
				stream.Close();

				// Load the options before we display the splash screen because
				// the user may not want the splash screen
				//
				options.Load();


				// ShowSplashScreen runs its own message loop on the new thread; this thread waits
				// for the event before building the main UI.
				if ( this.options.ShowSplashScreen )
				{
					ThreadStart splashThreadStarter = new ThreadStart( ShowSplashScreen );
					Thread splashThread = new Thread( splashThreadStarter );
					splashThread.Name = "Splash Screen";
					splashThread.Start();                    
					AppStylistDialog.splashLoadedEvent.WaitOne();
				}

				InitializeComponent();
				
				this.commandLineArgs = commandLineArgs;

				// Accepts "/debug" either first or second, so both "/debug file" and "file /debug"
				// turn on debug mode.
				if(this.commandLineArgs.Length > 0 && this.commandLineArgs[0] == "/debug")
				{
					this.debug = true;
				}
				// Check to see if the command line args are being passed as "AppStylist.exe /debug"
				else if(this.commandLineArgs.Length > 1 && this.commandLineArgs[1] == "/debug") 
				{
					this.debug = true;
				}

				// Besides setting captions, LocalizeStrings reads every built-in canvas property,
				// which creates those forms as MDI children and registers them in webCanvases.
				LocalizeStrings();

				// LoadAppOptions must run after InitializeComponent because it snapshots the
				// designer layouts of the dock and toolbar managers and then loads saved layouts
				// into them.
				this.fullOptionsPath = AppStylistSupport.GetStoragePath()+OPTIONS_FILENAME;
				LoadAppOptions();

				// The built-in canvas toggles stay disabled until LoadMdiManagerLayout enables
				// them after the canvases have been shown.
				ToggleCanvasTools(false);

				// Static, so every canvas reads the same options object.
				WebCanvasBase.CanvasOptions = this.options;

				// when options dialog's "Reset Layout" button is clicked
				OptionsDialog.ResetLayout += new EventHandler(OptionsDialog_ResetLayout);
			}
			catch(Exception e)
			{
				throw e;
			}			
		}
			
		#endregion

		#region Startup Code

		protected override void Dispose( bool disposing )
		{

			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout: a main menu with File, View, Tools and Help popups whose tools
		/// are keyed by strings such as "Save" and "Canvas : Grid"; two dock panes holding
		/// pnlProperties (key "Properties") and pnlRoleExplorer (key "Style Explorer"); and a
		/// tabbed MDI manager whose StoreTab and RestoreTab handlers persist canvases by name.
		/// Those keys are looked up by string in LocalizeStrings, EnableControls, ToggleCanvasTools
		/// and GetCanvasForm, so renaming one here requires matching changes there.
		/// </summary>
		private void InitializeComponent()
		{		
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppStylistDialog));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main Menu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewStyleSet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenStyleSet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save As");
			Infragistics.Win.UltraWinToolbars.ListTool listTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("MRUList");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.ListTool listTool2 = new Infragistics.Win.UltraWinToolbars.ListTool("MRUList");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save As");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Style Inheritance", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Home", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Editors", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Grid", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Misc", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Tree", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Schedule", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Tabs", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Toolbars", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Menu", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Listbar", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : StyleSetEditor", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Style Inheritance", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Grid", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Toolbars", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Schedule", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Editors", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Tree", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Tabs", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Home", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Misc", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewStyleSet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenStyleSet");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Menu", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : StyleSetEditor", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Canvas : Listbar", "");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("133e7ac8-c840-4769-b86e-de1968e8378c"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("59020666-c847-4628-80ff-c170e7b43be2"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("133e7ac8-c840-4769-b86e-de1968e8378c"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("5723e383-239e-4cf7-b65a-da842d8048d4"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("99e176dc-055c-4351-b5f2-7f45330a95f1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5723e383-239e-4cf7-b65a-da842d8048d4"), -1);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.pnlProperties = new System.Windows.Forms.Panel();
			this.pnlRoleExplorer = new System.Windows.Forms.Panel();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._AppStylistDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AppStylistDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AppStylistDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._AppStylistDialogUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AppStylistDialogUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AppStylistDialogUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AppStylistDialogUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AppStylistDialogAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.appStylistSupport = new Infragistics.Web.AppStyling.AppStylistSupport(this.components);
			this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.refreshButton = new Infragistics.Win.Misc.UltraButton();
			this.lblPreviewCanvas = new Infragistics.Win.Misc.UltraLabel();
			this.btnOptions = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.windowDockingArea3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlProperties
			// 
			resources.ApplyResources(this.pnlProperties, "pnlProperties");
			this.pnlProperties.Name = "pnlProperties";
			this.helpProvider1.SetShowHelp(this.pnlProperties, ((bool)(resources.GetObject("pnlProperties.ShowHelp"))));
			// 
			// pnlRoleExplorer
			// 
			this.helpProvider1.SetHelpKeyword(this.pnlRoleExplorer, resources.GetString("pnlRoleExplorer.HelpKeyword"));
			resources.ApplyResources(this.pnlRoleExplorer, "pnlRoleExplorer");
			this.pnlRoleExplorer.Name = "pnlRoleExplorer";
			this.helpProvider1.SetShowHelp(this.pnlRoleExplorer, ((bool)(resources.GetObject("pnlRoleExplorer.ShowHelp"))));
			// 
			// ultraToolbarsManager1
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			appearance1.Cursor = System.Windows.Forms.Cursors.Arrow;
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			this.ultraToolbarsManager1.Appearance = appearance1;
			this.ultraToolbarsManager1.DesignerFlags = 1;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this.ultraToolbarsManager1.DockAreaAppearance = appearance2;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			this.ultraToolbarsManager1.MenuSettings.Appearance = appearance3;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance4.ForeColor = System.Drawing.Color.White;
			this.ultraToolbarsManager1.MenuSettings.HotTrackAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraToolbarsManager1.MenuSettings.IconAreaAppearance = appearance5;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance6.ForeColor = System.Drawing.Color.White;
			this.ultraToolbarsManager1.ToolbarSettings.EditAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance7.ForeColor = System.Drawing.Color.White;
			this.ultraToolbarsManager1.ToolbarSettings.HotTrackAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance8.ForeColor = System.Drawing.Color.White;
			this.ultraToolbarsManager1.ToolbarSettings.PressedAppearance = appearance8;
			popupMenuTool5.SharedProps.Caption = resources.GetString("resource.Caption");
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool7.InstanceProps.IsFirstInGroup = true;
			popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            listTool1,
            buttonTool7});
			popupMenuTool6.SharedProps.Caption = resources.GetString("resource.Caption1");
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
			popupMenuTool7.SharedProps.Caption = resources.GetString("resource.Caption2");
			buttonTool9.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9});
			buttonTool10.SharedProps.Caption = resources.GetString("resource.Caption3");
			buttonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			buttonTool11.SharedProps.Caption = resources.GetString("resource.Caption4");
			buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			buttonTool12.SharedProps.Caption = resources.GetString("resource.Caption5");
			buttonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			listTool2.DisplayCheckmark = false;
			listTool2.SharedProps.Caption = resources.GetString("resource.Caption6");
			buttonTool13.SharedProps.Caption = resources.GetString("resource.Caption7");
			buttonTool14.SharedProps.Caption = resources.GetString("resource.Caption8");
			buttonTool15.SharedProps.Caption = resources.GetString("resource.Caption9");
			buttonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			buttonTool16.SharedProps.Caption = resources.GetString("resource.Caption10");
			popupMenuTool8.SharedProps.Caption = resources.GetString("resource.Caption11");
			stateButtonTool1.Checked = true;
			stateButtonTool1.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12});
			stateButtonTool13.Checked = true;
			stateButtonTool13.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool13.SharedProps.Caption = resources.GetString("resource.Caption12");
			stateButtonTool13.SharedProps.Visible = false;
			stateButtonTool14.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool14.SharedProps.Caption = resources.GetString("resource.Caption13");
			stateButtonTool15.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool15.SharedProps.Caption = resources.GetString("resource.Caption14");
			stateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool16.SharedProps.Caption = resources.GetString("resource.Caption15");
			stateButtonTool17.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool17.SharedProps.Caption = resources.GetString("resource.Caption16");
			stateButtonTool18.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool18.SharedProps.Caption = resources.GetString("resource.Caption17");
			stateButtonTool19.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool19.SharedProps.Caption = resources.GetString("resource.Caption18");
			stateButtonTool20.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool20.SharedProps.Caption = resources.GetString("resource.Caption19");
			stateButtonTool21.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool21.SharedProps.Caption = resources.GetString("resource.Caption20");
			buttonTool17.SharedProps.Caption = resources.GetString("resource.Caption21");
			buttonTool18.SharedProps.Caption = resources.GetString("resource.Caption22");
			stateButtonTool22.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool22.SharedProps.Caption = resources.GetString("resource.Caption23");
			stateButtonTool23.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool23.SharedProps.Caption = resources.GetString("resource.Caption24");
			stateButtonTool24.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool24.SharedProps.Caption = resources.GetString("resource.Caption25");
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            listTool2,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            popupMenuTool8,
            stateButtonTool13,
            stateButtonTool14,
            stateButtonTool15,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            buttonTool17,
            buttonTool18,
            stateButtonTool22,
            stateButtonTool23,
            stateButtonTool24});
			this.ultraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _AppStylistDialog_Toolbars_Dock_Area_Left
			// 
			this._AppStylistDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AppStylistDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this._AppStylistDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._AppStylistDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			resources.ApplyResources(this._AppStylistDialog_Toolbars_Dock_Area_Left, "_AppStylistDialog_Toolbars_Dock_Area_Left");
			this._AppStylistDialog_Toolbars_Dock_Area_Left.Name = "_AppStylistDialog_Toolbars_Dock_Area_Left";
			this.helpProvider1.SetShowHelp(this._AppStylistDialog_Toolbars_Dock_Area_Left, ((bool)(resources.GetObject("_AppStylistDialog_Toolbars_Dock_Area_Left.ShowHelp"))));
			this._AppStylistDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _AppStylistDialog_Toolbars_Dock_Area_Right
			// 
			this._AppStylistDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AppStylistDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this._AppStylistDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._AppStylistDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			resources.ApplyResources(this._AppStylistDialog_Toolbars_Dock_Area_Right, "_AppStylistDialog_Toolbars_Dock_Area_Right");
			this._AppStylistDialog_Toolbars_Dock_Area_Right.Name = "_AppStylistDialog_Toolbars_Dock_Area_Right";
			this.helpProvider1.SetShowHelp(this._AppStylistDialog_Toolbars_Dock_Area_Right, ((bool)(resources.GetObject("_AppStylistDialog_Toolbars_Dock_Area_Right.ShowHelp"))));
			this._AppStylistDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _AppStylistDialog_Toolbars_Dock_Area_Top
			// 
			this._AppStylistDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AppStylistDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this._AppStylistDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._AppStylistDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			resources.ApplyResources(this._AppStylistDialog_Toolbars_Dock_Area_Top, "_AppStylistDialog_Toolbars_Dock_Area_Top");
			this._AppStylistDialog_Toolbars_Dock_Area_Top.Name = "_AppStylistDialog_Toolbars_Dock_Area_Top";
			this.helpProvider1.SetShowHelp(this._AppStylistDialog_Toolbars_Dock_Area_Top, ((bool)(resources.GetObject("_AppStylistDialog_Toolbars_Dock_Area_Top.ShowHelp"))));
			this._AppStylistDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _AppStylistDialog_Toolbars_Dock_Area_Bottom
			// 
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			resources.ApplyResources(this._AppStylistDialog_Toolbars_Dock_Area_Bottom, "_AppStylistDialog_Toolbars_Dock_Area_Bottom");
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.Name = "_AppStylistDialog_Toolbars_Dock_Area_Bottom";
			this.helpProvider1.SetShowHelp(this._AppStylistDialog_Toolbars_Dock_Area_Bottom, ((bool)(resources.GetObject("_AppStylistDialog_Toolbars_Dock_Area_Bottom.ShowHelp"))));
			this._AppStylistDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VS2005;
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.ultraDockManager1.DefaultPaneSettings.ActiveCaptionAppearance = appearance9;
			this.ultraDockManager1.DefaultPaneSettings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
			appearance10.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance10.FontData.Name = resources.GetString("resource.Name");
			appearance10.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance10.ForeColor = System.Drawing.Color.Black;
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 15, 0, 0);
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance10, "appearance10");
			this.ultraDockManager1.DefaultPaneSettings.CaptionAppearance = appearance10;
			appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this.ultraDockManager1.DefaultPaneSettings.PaneAppearance = appearance11;
			dockAreaPane1.DockedBefore = new System.Guid("5723e383-239e-4cf7-b65a-da842d8048d4");
			dockableControlPane1.Control = this.pnlProperties;
			dockableControlPane1.Key = "Properties";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(416, 200, 184, 120);
			dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(862, 278);
			dockableControlPane2.Control = this.pnlRoleExplorer;
			dockableControlPane2.Key = "Style Explorer";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(24, 16, 176, 120);
			dockableControlPane2.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Size = new System.Drawing.Size(100, 125);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(272, 126);
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this.ultraDockManager1.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWhenPossible;
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.ShowDisabledButtons = false;
			appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(199)))), ((int)(((byte)(203)))));
			this.ultraDockManager1.SplitterBarAppearance = appearance12;
			this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VS2005;
			this.ultraDockManager1.InitializeNavigatorItemDescription += new Infragistics.Win.UltraWinDock.InitializeNavigatorItemDescriptionHandler(this.ultraDockManager1_InitializeNavigatorItemDescription);
			this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
			// 
			// _AppStylistDialogUnpinnedTabAreaLeft
			// 
			resources.ApplyResources(this._AppStylistDialogUnpinnedTabAreaLeft, "_AppStylistDialogUnpinnedTabAreaLeft");
			this._AppStylistDialogUnpinnedTabAreaLeft.Name = "_AppStylistDialogUnpinnedTabAreaLeft";
			this._AppStylistDialogUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this._AppStylistDialogUnpinnedTabAreaLeft, ((bool)(resources.GetObject("_AppStylistDialogUnpinnedTabAreaLeft.ShowHelp"))));
			// 
			// _AppStylistDialogUnpinnedTabAreaRight
			// 
			resources.ApplyResources(this._AppStylistDialogUnpinnedTabAreaRight, "_AppStylistDialogUnpinnedTabAreaRight");
			this._AppStylistDialogUnpinnedTabAreaRight.Name = "_AppStylistDialogUnpinnedTabAreaRight";
			this._AppStylistDialogUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this._AppStylistDialogUnpinnedTabAreaRight, ((bool)(resources.GetObject("_AppStylistDialogUnpinnedTabAreaRight.ShowHelp"))));
			// 
			// _AppStylistDialogUnpinnedTabAreaTop
			// 
			resources.ApplyResources(this._AppStylistDialogUnpinnedTabAreaTop, "_AppStylistDialogUnpinnedTabAreaTop");
			this._AppStylistDialogUnpinnedTabAreaTop.Name = "_AppStylistDialogUnpinnedTabAreaTop";
			this._AppStylistDialogUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this._AppStylistDialogUnpinnedTabAreaTop, ((bool)(resources.GetObject("_AppStylistDialogUnpinnedTabAreaTop.ShowHelp"))));
			// 
			// _AppStylistDialogUnpinnedTabAreaBottom
			// 
			resources.ApplyResources(this._AppStylistDialogUnpinnedTabAreaBottom, "_AppStylistDialogUnpinnedTabAreaBottom");
			this._AppStylistDialogUnpinnedTabAreaBottom.Name = "_AppStylistDialogUnpinnedTabAreaBottom";
			this._AppStylistDialogUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this._AppStylistDialogUnpinnedTabAreaBottom, ((bool)(resources.GetObject("_AppStylistDialogUnpinnedTabAreaBottom.ShowHelp"))));
			// 
			// _AppStylistDialogAutoHideControl
			// 
			resources.ApplyResources(this._AppStylistDialogAutoHideControl, "_AppStylistDialogAutoHideControl");
			this._AppStylistDialogAutoHideControl.Name = "_AppStylistDialogAutoHideControl";
			this._AppStylistDialogAutoHideControl.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this._AppStylistDialogAutoHideControl, ((bool)(resources.GetObject("_AppStylistDialogAutoHideControl.ShowHelp"))));
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			resources.ApplyResources(this.windowDockingArea1, "windowDockingArea1");
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this.windowDockingArea1, ((bool)(resources.GetObject("windowDockingArea1.ShowHelp"))));
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.pnlProperties);
			resources.ApplyResources(this.dockableWindow1, "dockableWindow1");
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this.dockableWindow1, ((bool)(resources.GetObject("dockableWindow1.ShowHelp"))));
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.pnlRoleExplorer);
			resources.ApplyResources(this.dockableWindow4, "dockableWindow4");
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this.dockableWindow4, ((bool)(resources.GetObject("dockableWindow4.ShowHelp"))));
			// 
			// windowDockingArea3
			// 
			this.windowDockingArea3.Controls.Add(this.dockableWindow4);
			resources.ApplyResources(this.windowDockingArea3, "windowDockingArea3");
			this.windowDockingArea3.Name = "windowDockingArea3";
			this.windowDockingArea3.Owner = this.ultraDockManager1;
			this.helpProvider1.SetShowHelp(this.windowDockingArea3, ((bool)(resources.GetObject("windowDockingArea3.ShowHelp"))));
			// 
			// appStylistSupport
			// 
			this.appStylistSupport.OwningWindow = this;
			this.appStylistSupport.SelectedStyleSet = null;
			this.appStylistSupport.StyleChanged += new StyleChangedEventHandler(this.appStylistSupport_StyleChanged);
			this.appStylistSupport.FileNameChanged += new System.EventHandler(this.appStylistSupport_FileNameChanged);
			this.appStylistSupport.SelectedStyleSetChanged += new System.EventHandler(this.appStylistSupport_SelectedStyleSetChanged);
			this.appStylistSupport.ComponentChanged += new StyleChangedEventHandler(this.appStylistSupport_ComponentChanged);
			this.appStylistSupport.DirtyChanged += new System.EventHandler(this.appStylistSupport_DirtyChanged);
			this.appStylistSupport.SelectedRoleChanged += new System.EventHandler(this.appStylistSupport_SelectedRoleChanged);
			this.appStylistSupport.StyleLibrarySaved += new StyleLibrarySavedEventHandler(this.appStylistSupport_StyleLibrarySaved);
			this.appStylistSupport.StyleLibraryOpened += new Infragistics.Web.AppStyling.StyleLibraryOpenedEventHandler(this.appStylistSupport_StyleLibraryOpened);
			// 
			// ultraTabbedMdiManager1
			// 
			this.ultraTabbedMdiManager1.AllowMaximize = true;
			this.ultraTabbedMdiManager1.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.True;
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(143)))), ((int)(((byte)(152)))));
			appearance13.BorderColor = System.Drawing.Color.Transparent;
			appearance13.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance13.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance13, "appearance13");
			this.ultraTabbedMdiManager1.Appearance = appearance13;
			this.ultraTabbedMdiManager1.BorderColor = System.Drawing.Color.Transparent;
			this.ultraTabbedMdiManager1.BorderStyle = Infragistics.Win.UltraWinTabbedMdi.MdiClientBorderStyle.Flat;
			this.ultraTabbedMdiManager1.MdiParent = this;
			this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
			appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = appearance14;
			appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
			appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 12, 6, 0);
			appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.ultraTabbedMdiManager1.TabSettings.SelectedTabAppearance = appearance15;
			this.ultraTabbedMdiManager1.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.None;
			this.ultraTabbedMdiManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraTabbedMdiManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraTabbedMdiManager1.RestoreTab += new Infragistics.Win.UltraWinTabbedMdi.RestoreTabEventHandler(this.ultraTabbedMdiManager1_RestoreTab);
			this.ultraTabbedMdiManager1.TabSelecting += new Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventHandler(this.ultraTabbedMdiManager1_TabSelecting);
			this.ultraTabbedMdiManager1.StoreTab += new Infragistics.Win.UltraWinTabbedMdi.StoreTabEventHandler(this.ultraTabbedMdiManager1_StoreTab);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(143)))), ((int)(((byte)(152)))));
			this.panel1.Controls.Add(this.refreshButton);
			this.panel1.Controls.Add(this.lblPreviewCanvas);
			this.panel1.Controls.Add(this.btnOptions);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
			// 
			// refreshButton
			// 
			resources.ApplyResources(this.refreshButton, "refreshButton");
			this.refreshButton.Name = "refreshButton";
			this.helpProvider1.SetShowHelp(this.refreshButton, ((bool)(resources.GetObject("refreshButton.ShowHelp"))));
			this.refreshButton.StyleSetName = "btnRefreshCanvas";
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// lblPreviewCanvas
			// 
			resources.ApplyResources(this.lblPreviewCanvas, "lblPreviewCanvas");
			this.lblPreviewCanvas.Name = "lblPreviewCanvas";
			this.helpProvider1.SetShowHelp(this.lblPreviewCanvas, ((bool)(resources.GetObject("lblPreviewCanvas.ShowHelp"))));
			// 
			// btnOptions
			// 
			appearance16.BorderColor = System.Drawing.Color.Transparent;
			appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
			appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.btnOptions.Appearance = appearance16;
			resources.ApplyResources(this.btnOptions, "btnOptions");
			this.btnOptions.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
			appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.btnOptions.HotTrackAppearance = appearance17;
			this.btnOptions.ImageSize = new System.Drawing.Size(16, 24);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.ShowFocusRect = false;
			this.helpProvider1.SetShowHelp(this.btnOptions, ((bool)(resources.GetObject("btnOptions.ShowHelp"))));
			this.btnOptions.ShowOutline = false;
			this.btnOptions.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.btnOptions.UseAppStyling = false;
			this.btnOptions.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnOptions.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOptions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// helpProvider1
			// 
			resources.ApplyResources(this.helpProvider1, "helpProvider1");
			// 
			// AppStylistDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this._AppStylistDialogAutoHideControl);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.windowDockingArea3);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._AppStylistDialogUnpinnedTabAreaTop);
			this.Controls.Add(this._AppStylistDialogUnpinnedTabAreaBottom);
			this.Controls.Add(this._AppStylistDialogUnpinnedTabAreaLeft);
			this.Controls.Add(this._AppStylistDialogUnpinnedTabAreaRight);
			this.Controls.Add(this._AppStylistDialog_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._AppStylistDialog_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._AppStylistDialog_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._AppStylistDialog_Toolbars_Dock_Area_Bottom);
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.IsMdiContainer = true;
			this.Name = "AppStylistDialog";
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Closed += new System.EventHandler(this.AppStylistDialog_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AppStylistDialog_Closing);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.windowDockingArea3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The form is constructed before any message loop runs. If license validation failed, the
		/// constructor already showed its error and set the static flag, so Main returns without
		/// running the form.
		/// </summary>
		[STAThread]
		static void Main( string[] commandLineArgs )
		{
			AppStylistDialog appStylistDialog = new AppStylistDialog( commandLineArgs );

			if ( constructorExceptionGeneratedAndHandled )
				return;

			Application.Run( new AppStylingDesignerApplicationContext( appStylistDialog ) );
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds the role list in a fixed order: the common shared roles first, then the roles of
		/// every canvas already in webCanvases, then plug-in roles. It must run after the built-in
		/// canvases are registered, and its result is passed to appStylistSupport in OnLoad.
		/// </summary>
		private void LoadWebComponentRoles()
		{
			this.webComponentRoles = new ComponentRoleInfoCollection();
            #region Initially put Common Info in the collection.
            Infragistics.WebUI.Shared.AppStyling.AppStyleInfo commonRolesInfo = Infragistics.WebUI.Shared.AppStyling.StyleInfoCatalog.GetAppStyleInfo(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.Common);
            // Registered under the category "Shared", the same value that RefreshCanvases treats
            // as a change affecting every canvas.
            this.webComponentRoles.Add(new ComponentRoleInfo(commonRolesInfo, "Shared", null));
            #endregion Initially put Common Info in the collection.

            #region Loop through the WebCanvas Controls to add their Roles to the collection
            foreach (DictionaryEntry entry in this.webCanvases)
			{
				WebCanvasBase webCanvas = (WebCanvasBase) entry.Value;
                foreach (ComponentRoleInfo roleInfo in webCanvas.ComponentRoles)
				{
					this.webComponentRoles.Add(roleInfo);
				}
			}
            #endregion Loop through the WebCanvas Controls to add their Roles to the collection

            #region Plug-ins
            #region Find plugin managers defined in Plugin assemblies
            // Plug-ins are read from a Plugins folder beside the executable; if the folder is
            // missing, no plug-ins are loaded and nothing is reported.
            string canvasLocation = Application.StartupPath + "\\Plugins\\";
            if (Directory.Exists(canvasLocation))
            {
                string[] dllFiles = Directory.GetFiles(Application.StartupPath + "\\Plugins\\");

                ArrayList typeList = new ArrayList();

                foreach (string dllFile in dllFiles)
                {
                    // Compared after ToLower, so ".DLL" also matches; files with other extensions
                    // in the folder are ignored.
                    if (dllFile.ToLower().EndsWith(".dll"))
                    {
                        try
                        {
                            Assembly pluginAssembly = Assembly.LoadFrom(dllFile);
                           
                            Type[] types = pluginAssembly.GetTypes();

                            foreach (Type t in types)
                            {
                                // Matched by interface name string, so a plug-in only needs an
                                // interface with that full name, not a reference to a particular
                                // assembly holding it.
                                if (t.GetInterface("Infragistics.Web.UI.ISupportAppStylist") != null)
                                    typeList.Add(t);
                            }
                        }
                        catch (System.Reflection.ReflectionTypeLoadException ex)
                        {
                            // We should track the errors so we can report them later, once the AppStylistSupport class has 
                            // been instantiated, so we can report a reasonable error.  Otherwise, a legitimate caller will
                            // get an exception since this class will be referenced by AppStylistSupport before it is instantiated
                            if (this._loadingPluginErrors == null)
                                this._loadingPluginErrors = new List<string[]>();

                            // Starts from a default message, replaces it with the first loader
                            // exception's message when there is one, and then appends a generic
                            // explanation line.
                            string strError = Infragistics.Shared.SR.GetString("PluginControl_Error_DefaultMessage");

                            if (ex.LoaderExceptions.Length > 0)
                                strError = ex.LoaderExceptions[0].Message;

                            strError += "\r\n" + Infragistics.Shared.SR.GetString("PluginControl_Error_Message");

                            // When the message mentions System.Web.Extensions together with "1.0",
                            // the whole text is replaced by a dedicated message about that missing
                            // dependency.
                            if (strError.IndexOf("System.Web.Extensions") > -1 && strError.IndexOf("1.0") > -1)
                                strError = Infragistics.Shared.SR.GetString("PluginsControl_Error_Ajax1Missing");

                            System.IO.FileInfo fi = new System.IO.FileInfo(dllFile);

                            // Only the file name without its folder is kept, and it becomes part
                            // of the message box caption in OnActivated.
                            this._loadingPluginErrors.Add(new string[] { fi.Name, strError });
                        }
                        catch (BadImageFormatException)
                        {
                            // Not a managed assembly (a native DLL), so it holds no plug-in.
                        }
                    }
                }

                #region Plug-in Instances

                // Each matched type gets its own PlugInWebCanvas, which is registered by its
                // category and parented to this window exactly like the built-in canvases.
                foreach (Type t in typeList)
                {
                    try
                    {
                        PlugInWebCanvas canvas = new PlugInWebCanvas(this.appStylistSupport, t, this.debug);
                        this.webCanvases[canvas.Category] = canvas;
                        canvas.VisibleChanged +=new EventHandler(this.canvasForm_VisibleChanged);
						// The form text is set to the category because GetCanvasForm's fallback
						// branch finds plug-in canvases by comparing Text with the requested name.
						canvas.Text = canvas.Category;
						canvas.MdiParent = this;

                        foreach (ComponentRoleInfo roleInfo in canvas.ComponentRoles)
                        {
                            this.webComponentRoles.Add(roleInfo);
                        }

                    }
                    catch (Exception ex)
                    {
                        // If we are in Debug mode show the exception.
                        if (this.debug)
                            throw ex;
                    }

                }
                #endregion Plug-in Instances
            }
            #endregion Find plugin managers defined in Plugin assemblies
            #endregion Plugins
        }

		/// <summary>
		/// Moves appStylistSupport's controls into the docked panels: the style set drop-down and
		/// role explorer go into the explorer panel, and the property editor goes into the
		/// properties panel. Each control also gets a help topic from the help file.
		/// </summary>
		private void InitializeSupportControls()
		{
			this.OnInitializationStatusChanged( Infragistics.Shared.SR.GetString( "Application_InitializeSupport_Status" ) );

			// Sets the explorer panel's starting width in pixels.
			this.pnlRoleExplorer.Width = 300;

			System.Diagnostics.Debug.Assert( this.appStylistSupport.StyleSetListDropDown != null, "The StyleSetListDropDown must be initialized before it can be displayed." );
			this.pnlRoleExplorer.Controls.Add( this.appStylistSupport.StyleSetListDropDown );
			this.SetHelpTopic( this.appStylistSupport.StyleSetListDropDown, @"WebAppStylist_Style_Explorer.html" );
			this.appStylistSupport.StyleSetListDropDown.Dock = DockStyle.Top;

			System.Diagnostics.Debug.Assert( this.appStylistSupport.RoleExplorer != null, "The RoleExplorer must be initialized before it can be displayed." );
			this.pnlRoleExplorer.Controls.Add( this.appStylistSupport.RoleExplorer );
			this.SetHelpTopic( this.appStylistSupport.RoleExplorer, @"WebAppStylist_Style_Explorer.html" );
			this.appStylistSupport.RoleExplorer.Dock = DockStyle.Fill;
			// Bringing the Fill-docked explorer to the front makes it lay out after the Top-docked
			// drop-down, so it fills only the space left below the drop-down.
			this.appStylistSupport.RoleExplorer.BringToFront();

			System.Diagnostics.Debug.Assert( this.appStylistSupport.PropertyEditor != null, "The PropertyEditor must be initialized before it can be displayed." );
			this.pnlProperties.Controls.Add( this.appStylistSupport.PropertyEditor );
			this.SetHelpTopic( this.appStylistSupport.PropertyEditor, @"WebAppStylist_Designer.html" );
			this.appStylistSupport.PropertyEditor.Dock = DockStyle.Fill;
			
			// SetOptionsControl returns early while PopupItem is null, so the canvas options
			// button does nothing until this line has run.
			this.btnOptions.PopupItem = this.ultraPopupControlContainer1;
		}

		/// <summary>
		/// The four file commands that need an open library follow HasApplicationStyleLibrary; the
		/// property setter and OnActivated call this.
		/// </summary>
		private void EnableControls()
		{
            ((ToolBase)this.ultraToolbarsManager1.Tools["Save"]).SharedProps.Enabled = HasApplicationStyleLibrary;
			((ToolBase)this.ultraToolbarsManager1.Tools["Save As"]).SharedProps.Enabled = HasApplicationStyleLibrary;
            ((ToolBase)this.ultraToolbarsManager1.Tools["NewStyleSet"]).SharedProps.Enabled = HasApplicationStyleLibrary;
            ((ToolBase)this.ultraToolbarsManager1.Tools["OpenStyleSet"]).SharedProps.Enabled = HasApplicationStyleLibrary;
		}

		/// <summary>
		/// Blocks left and right docking for the properties pane and, when the pane is pinned,
		/// forces both hosting windows to rebuild their UI elements. It then grows the dock area by
		/// the height of the property editor minus the height of the first control in
		/// pnlProperties, for example 278 + (420 - 400) = 298. Minimum and maximum size are set to
		/// that height, which fixes the height while any width is allowed.
		/// </summary>
		private void SetPropertyPaneHeight()
		{
			// The property pane calculates its height twice which causes a size larger than the column,
			// so the property pane does not allow docking to the left or right.
			//
			DockableControlPane pane = this.ultraDockManager1.ControlPanes[this.pnlProperties];

			pane.Settings.AllowDockLeft = DefaultableBoolean.False;
			pane.Settings.AllowDockRight = DefaultableBoolean.False;
            
            if ( pane.Pinned == false )
				return;

			Control paneControl = pane.Control;
			DockableWindow dockableWindow = paneControl != null ? paneControl.Parent as DockableWindow : null;
			WindowDockingArea webWindowDockingArea = dockableWindow != null ? dockableWindow.Parent as WindowDockingArea : null;

			if ( webWindowDockingArea != null && ((IUltraControlElement)(webWindowDockingArea)).MainUIElement != null )
			{
				((IUltraControlElement)(webWindowDockingArea)).MainUIElement.Rect = webWindowDockingArea.ClientRectangle;
				((IUltraControlElement)(webWindowDockingArea)).MainUIElement.VerifyChildElements();
			}

			if ( dockableWindow != null && ((IUltraControlElement)(dockableWindow)).MainUIElement != null )
			{
				((IUltraControlElement)(dockableWindow)).MainUIElement.Rect = dockableWindow.ClientRectangle;
				((IUltraControlElement)(dockableWindow)).MainUIElement.VerifyChildElements();
			}

			int ctrlHeight  = this.pnlProperties.Controls[0].Height;

			// Get the height of the pane from our dockmanager.
			//
			int paneHeight = pane.DockAreaPane.Size.Height;

			int propertyHeight = this.appStylistSupport.PropertyEditor.Size.Height - ctrlHeight;

			Size sz = new Size(pane.Size.Width,paneHeight + propertyHeight); 

			// Set the size.
			pane.DockAreaPane.Size = sz;
			sz.Width = 0; //Get ANY width
			pane.MinimumSize = sz;
			pane.MaximumSize = sz;
        }

		/// <summary>
		/// Enables or disables every current MDI child, plug-in canvases included.
		/// </summary>
		private void EnableCanvases( bool enabled )
		{
			foreach ( Form canvasForm in this.MdiChildren )
				canvasForm.Enabled = enabled;
		}

		/// <summary>
		/// Hides every existing MDI child, then reads each built-in canvas property. A first read
		/// creates and registers that canvas. Each canvas is hidden and its View menu checkmark is
		/// then set to match.
		/// </summary>
		private void LoadCanvases()
		{
			OnInitializationStatusChanged( Infragistics.Shared.SR.GetString( "Application_LoadingCanvases_Status" ) );

			CloseCanvases();

			this.HomeCanvasForm.Visible = false;
			this.EditorsCanvasForm.Visible = false;
			this.GridCanvasForm.Visible = false;
			this.MiscCanvasForm.Visible = false;
			this.TreeCanvasForm.Visible = false;
			this.ListbarCanvasForm.Visible = false;
			this.MenuCanvasForm.Visible = false;
			this.ScheduleCanvasForm.Visible = false;
			this.TabsCanvasForm.Visible = false;
			this.ToolbarsCanvasForm.Visible = false;
			this.StyleSetEditorForm.Visible = false;

			// Done after all the hides so each View tool's checkmark matches its now-hidden
			// canvas.
			this.SynchCanvasToolState( this.HomeCanvasForm );
			this.SynchCanvasToolState( this.EditorsCanvasForm );
			this.SynchCanvasToolState( this.GridCanvasForm );
			this.SynchCanvasToolState( this.MiscCanvasForm );
			this.SynchCanvasToolState( this.MenuCanvasForm );
			this.SynchCanvasToolState( this.TreeCanvasForm );
			this.SynchCanvasToolState( this.ListbarCanvasForm );
			this.SynchCanvasToolState( this.ScheduleCanvasForm );
			this.SynchCanvasToolState( this.TabsCanvasForm );
			this.SynchCanvasToolState( this.ToolbarsCanvasForm );
			this.SynchCanvasToolState( this.StyleSetEditorForm );
		}

		private Form GetCanvasForm( StateButtonTool tool )
		{
			// Removes the fixed prefix from the tool key, so "Canvas : Grid" becomes "Grid", and
			// looks the form up by that name.
			string name = tool.Key.Substring( "Canvas : ".Length );
			return this.GetCanvasForm( name );
		}

		/// <summary>
		/// The built-in names map to fixed properties, and reading one creates that canvas if
		/// needed. Any other name is searched among the registered canvases by their Text, which
		/// for plug-ins is their category. Returns null when nothing matches.
		/// </summary>
		private Form GetCanvasForm( string name )
		{
			
			switch ( name )
			{
				case "Grid":
					return this.GridCanvasForm;
				case "Toolbars":
					return this.ToolbarsCanvasForm;
				case "Schedule":
					return this.ScheduleCanvasForm;
				case "Editors":
					return this.EditorsCanvasForm;
				case "Tree":
					return this.TreeCanvasForm;
				case "Menu":
					return this.MenuCanvasForm;
				case "Tabs":
					return this.TabsCanvasForm;
				case "Home":
					return this.HomeCanvasForm;
				case "Misc":
					return this.MiscCanvasForm;
				case "StyleSetEditor":
					return this.StyleSetEditorForm;
				case "Listbar":
					return this.ListbarCanvasForm;
				default:
					foreach(DictionaryEntry de in this.webCanvases)
					{
						Form plugInFrm = de.Value as WebCanvasBase;						
						if (plugInFrm.Text == name)
							return plugInFrm;
					}
					break;
			}

			return null;
		}

		/// <summary>
		/// The reverse of GetCanvasForm. The result is used as the persisted tab key in StoreTab
		/// and as the suffix of the canvas's View tool key. Returns null for forms that are not
		/// canvases.
		/// </summary>
		private string GetCanvasName( Form canvasForm )
		{
			string name = null;

			if ( canvasForm == this.GridCanvasForm )
				name = "Grid";
			else if ( canvasForm == this.ToolbarsCanvasForm )
				name = "Toolbars";
			else if ( canvasForm == this.ScheduleCanvasForm )
				name = "Schedule";
			else if ( canvasForm == this.EditorsCanvasForm )
				name = "Editors";
			else if ( canvasForm == this.TreeCanvasForm )
				name = "Tree";
			else if ( canvasForm == this.MenuCanvasForm )
				name = "Menu";
			else if ( canvasForm == this.TabsCanvasForm )
				name = "Tabs";
			else if ( canvasForm == this.HomeCanvasForm )
				name = "Home";
			else if ( canvasForm == this.MiscCanvasForm )
				name = "Misc";
			else if ( canvasForm == this.StyleSetEditorForm )
				name = "StyleSetEditor";
			else if ( canvasForm == this.ListbarCanvasForm )
				name = "Listbar";
			else if (canvasForm is PlugInWebCanvas)
				name = ((PlugInWebCanvas) canvasForm).Category;

			return name;
		}

		/// <summary>
		/// Resolves the "Canvas : name" state tool for a canvas. Built-in tools already exist from
		/// the designer; for any other canvas, a checkmark tool captioned with its category is
		/// created on first use and added to the View menu.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.StateButtonTool GetCanvasTool( Form canvasForm )
		{
			string name = this.GetCanvasName( canvasForm );
			if(name == null)
				return null;

			name = "Canvas : " + name;

			StateButtonTool tool = null;

			if ( this.ultraToolbarsManager1.Tools.Exists( name ) == false )
			{
				tool = new StateButtonTool( name );
				tool.SharedProps.Caption = (canvasForm as PlugInWebCanvas).Category;
				tool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
				this.ultraToolbarsManager1.Tools.Add( tool );
				((PopupMenuTool) (this.ultraToolbarsManager1.Tools[ "View" ])).Tools.Add( tool );
			}
			else
			{
				tool = this.ultraToolbarsManager1.Tools[name] as StateButtonTool;
			}

			return tool;
		}

		/// <summary>
		/// Hides rather than closes, so the canvas forms, their webCanvases entries and their event
		/// hookups stay in place for ShowCanvases to show again.
		/// </summary>
		private void CloseCanvases()
		{
			// Close all the MdiChild canvases.
			//
			foreach ( Form canvasForm in this.MdiChildren )
			{
				 canvasForm.Hide();
			}
		}

		/// <summary>
		/// Synchronizes the status of the tool for the specified canvas to its current visibility status
		/// </summary>
		/// <param name="canvasForm">The canvas form to synchronize with</param>
		private void SynchCanvasToolState( Form canvasForm )
		{
			if ( canvasForm == null )
				return;

			// Returns when the form has no canvas name, for example a form that is not one of the
			// canvases.
			StateButtonTool canvasTool = this.GetCanvasTool( canvasForm );

			if ( canvasTool == null)
				return;

			// ToolClick is switched off while Checked is set; otherwise the click handler would
			// show or hide the form again and start another VisibleChanged round.
			this.ultraToolbarsManager1.EventManager.SetEnabled( ToolbarEventIds.ToolClick, false );

			try
			{
				canvasTool.Checked = canvasForm.Visible;
			}
			finally
			{
				// Re-enabled in finally, so a failing Checked setter does not leave toolbar clicks
				// permanently ignored.
				this.ultraToolbarsManager1.EventManager.SetEnabled( ToolbarEventIds.ToolClick, true );
			}
		}

        /// <summary>
        /// Refreshs the browser control on the corresponding canvas
        /// </summary>
        /// <param name="category">Name of the canvas category</param>
        internal void RefreshCanvases(string category)
        {
            // Not forced, so a "Shared" refresh happens only when the selected style set name has
            // changed.
            this.RefreshCanvases(category, false);            
        }
		/// <summary>
		/// Refreshs the browser control on the corresponding canvas
		/// </summary>
		/// <param name="category">Name of the canvas category</param>
		internal void RefreshCanvases(string category, bool neededOverride)
		{
            // "Shared" means the whole style set changed. All canvases are reloaded through
            // ProgressDialog, but only when the call is forced or the cached static name differs
            // from the selected one, and only when a non-empty name is selected. Any other
            // category refreshes just the browser of the one matching canvas.
            if (category == "Shared")
            {
                // The web palettes can be added to a page after the user has designed their theme.
                // We need to allow the user to re-generate their theme on demand, so show the refresh button again.
                this.refreshButton.Visible = true;

                // If the passed-in category is "Shared", then the Style Set has changed. We
                // need to update all the canvases.
                if (neededOverride || WebCanvasBase.StyleSetName != this.appStylistSupport.SelectedStyleSetName)
				{
                    if(this.appStylistSupport.SelectedStyleSetName != null && this.appStylistSupport.SelectedStyleSetName.Length>0)
                    {
                        // The static name is updated before loading, so each canvas builds its
                        // page for the new style set.
                        WebCanvasBase.StyleSetName = this.appStylistSupport.SelectedStyleSetName;
                        string styleSetPath = this.appStylistSupport.ApplicationStyleLibrary.ActualLocationResolved;
                        ProgressDialog.LoadCanvases(this.Owner, webCanvases, styleSetPath);
                    }
				}
			}
            else
            {
                // Strip off the Role portions of the Category (everything after the underscore character)
                // to map back to the WebCanvas category.
                category = category.Split('_')[0];
                
                // Get the WebCanvas corresponding to the Category and refresh it.
                WebCanvasBase webCanvas = (WebCanvasBase)this.webCanvases[category];

                // A category with no registered canvas is ignored.
                if (webCanvas != null)
                {
                    WebCanvasBase.StyleSetName = this.appStylistSupport.SelectedStyleSetName;

                    // The ApplicationStyleLibrary can be null
                    if( this.appStylistSupport.ApplicationStyleLibrary != null )
                        webCanvas.StyleSetPath = this.appStylistSupport.ApplicationStyleLibrary.ActualLocationResolved;

                    webCanvas.RefreshBrowser();
                }
            }
		}

		/// <summary>
		/// Runs once until Reset Layout clears haveLoadedCanvases. Inside a tabbed-MDI update with
		/// layout suspended, it shows every MDI child except the home canvas, then re-activates the
		/// child that was active before and allows user controls to load.
		/// </summary>
		internal void ShowCanvases()
		{
			if( this.haveLoadedCanvases == true )
				return;

			Form oldActiveForm = this.ActiveMdiChild;

			try{

			// Repaints the window before the batch of canvases is shown.
			this.Refresh();

			this.ultraTabbedMdiManager1.BeginUpdate();

			Form[] canvasForms = this.MdiChildren;
			if ( canvasForms != null && canvasForms.Length > 0 )
			{
				canvasForms[ 0 ].Parent.SuspendLayout();

				for ( int i = 0; i < canvasForms.Length; i++ )
				{
					// Do not Activate/Focus the Home canvas else it will activate its MDI parent
					// and show the MDIManager.
					//
					if ( canvasForms[ i ] != this.HomeCanvasForm )
						canvasForms[ i ].Show();
				}
			}

			canvasForms[0].Parent.ResumeLayout();

			try{
            // Avoids the NullReferenceException raised when EndUpdate is called
            // and there are no cached MDI Tabs.
             
			this.ultraTabbedMdiManager1.EndUpdate();
            }
              
            catch 
            {
            }
            }finally
				{
					// Showing canvases can move activation between them, so the previously active
					// child is activated again here.
					if(oldActiveForm != null)
						oldActiveForm.Activate();

					// A static switch shared by all canvases; it is set only after they have been
					// shown, and Reset Layout sets it back to false.
					WebCanvasBase.CanLoadUserControls = true;			
					this.haveLoadedCanvases = true;
				}
		}

		/// <summary>
		/// Enables or disables the built-in canvas toggles in the View menu. "Canvas : Home" is not
		/// in this list, so the start page toggle stays usable even while the others are disabled.
		/// </summary>
		internal void ToggleCanvasTools( bool enable )
		{
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Grid"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Toolbars"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Schedule"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Editors"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Tree"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Menu"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Tabs"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Misc"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : Listbar"]).SharedProps.Enabled = enable;
			((StateButtonTool)this.ultraToolbarsManager1.Tools["Canvas : StyleSetEditor"]).SharedProps.Enabled = enable;
		}

		
		/// <summary>
		/// Rebuilds the recent files list from the options after VerifyRecentFiles. Each item uses
		/// the full file name as both key and text, and the MRUList click handler opens the item's
		/// Key. The toolbar update is closed in finally, and the home canvas then refreshes its own
		/// copy of the list.
		/// </summary>
		private void PopulateRecentFilesList()
		{
			this.ultraToolbarsManager1.BeginUpdate();

			try
			{
				ListTool listTool = this.ultraToolbarsManager1.Tools[ "MRUList" ] as ListTool;

				listTool.ListToolItems.Clear();

				this.options.VerifyRecentFiles();
				foreach ( string filename in this.options.RecentFiles )
					listTool.ListToolItems.Add( filename, filename );
			}
			finally
			{
				this.ultraToolbarsManager1.EndUpdate();
			}

			this.HomeCanvasForm.UpdateRecentFilesList();
		}

		/// <summary>
		/// The file to open is the second argument when the first starts with "/" and a second
		/// exists, otherwise the first. For example, ["/debug", "a.isl"] opens "a.isl" and
		/// ["a.isl"] opens "a.isl". The file is opened without showing a file dialog.
		/// </summary>
		private void ProcessCommandLineArgs()
		{
			if ( this.commandLineArgs.Length == 0)
				return;

			string filename = null;

			if ( this.commandLineArgs[ 0 ].StartsWith( "/" ) && this.commandLineArgs.Length > 1 )
				filename = this.commandLineArgs[ 1 ];
			else
				filename = this.commandLineArgs[ 0 ];

			this.OpenStyleLibrary( filename, false );
		}

		/// <summary>
		/// The title shows the library file name, or a localized placeholder when there is none,
		/// with "*" appended while appStylistSupport reports unsaved changes.
		/// </summary>
		private void RefreshDialogTitle()
		{
			string filename = this.appStylistSupport.FileName != null && this.appStylistSupport.FileName.Length > 0
				? this.appStylistSupport.FileName
				: Infragistics.Shared.SR.GetString( "Unnamed_ApplicationStyleLibrary" );

			string f = this.appStylistSupport.IsDirty ? "*"  : string.Empty;
			this.Text = Infragistics.Shared.SR.GetString( "Application_Dialog_Title", filename ) + f;
		}

		private void SetHelpTopic( Control control, string url )
		{
			this.helpProvider1.SetHelpNavigator( control, HelpNavigator.Topic );
			this.helpProvider1.SetHelpKeyword( control, url );
		}

		/// <summary>
		/// Runs on the splash thread. Application.Run blocks that thread in its own message loop
		/// until the splash form closes, and ExitThread then ends that loop.
		/// </summary>
		private void ShowSplashScreen()
		{
			SplashScreen splashScreen = new SplashScreen();

			Application.Run(splashScreen);
			Application.ExitThread();
		}


		/// <summary>
		/// The canvas options button is shown only when the active MDI child is a WebCanvasBase
		/// with an OptionsControl, and the popup's content is switched to that control. It is
		/// hidden when no child is active or the child is not a web canvas.
		/// </summary>
		private void SetOptionsControl()
		{
			if ( this.btnOptions.PopupItem == null || !this.mdiChildActivated )
				return;

		    if ( this.ActiveMdiChild == null)
		    {
				this.btnOptions.Hide();
				return;
		    }

			WebCanvasBase webCanvas = this.ActiveMdiChild as WebCanvasBase;

			if ( webCanvas != null )
			{
				((UltraPopupControlContainer)this.btnOptions.PopupItem).PopupControl = webCanvas.OptionsControl;

				if ( webCanvas.OptionsControl != null )
				{
					this.btnOptions.Show();
				}
				else
				{
					this.btnOptions.Hide();
				}
			}
			else
				this.btnOptions.Hide();

		}

		/// <summary>
		/// Passes the shared options object to the dialog; only an OK result goes on to
		/// ApplyOptions.
		/// </summary>
		private void ShowOptionsDialog()
		{
			OptionsDialog optionsDialog = new OptionsDialog();

			DialogResult result = optionsDialog.ShowDialog(this, this.options);

			if ( result != DialogResult.OK )
				return;

			this.ApplyOptions();
		}

		/// <summary>
		/// The first call here turns on SetOptionsControl, which checks mdiChildActivated.
		/// </summary>
		private void VerifyActiveMdiChildState()
		{
			this.mdiChildActivated = true;
			this.SetOptionsControl();
		}

		#region Menu/Toolbar commands

		/// <summary>
		/// On success, marks a library as present, which enables the file commands, and restores
		/// the saved MDI layout or shows the canvases; LoadMdiManagerLayout returns at once if this
		/// already happened.
		/// </summary>
		internal void NewStyleLibrary()
		{
			bool newCreated = this.appStylistSupport.NewStyleLibrary( this.options.DefaultLibrary );
			if(newCreated)
			{
				this.HasApplicationStyleLibrary = true;
				this.LoadMdiManagerLayout();
			}
		}

		/// <summary>
		/// Starts from the default library location held in the options.
		/// </summary>
		internal bool OpenStyleLibrary()
		{
			return this.OpenStyleLibrary( this.options.DefaultLibrary );
		}

		internal bool OpenStyleLibrary( string filename )
		{
			return this.OpenStyleLibrary( filename, true );
		}

		/// <summary>
		/// On success, records the file in the recent list and enables the file commands; the
		/// showFileOpenDialog flag is false for command-line and recent-file opens.
		/// </summary>
		internal bool OpenStyleLibrary( string filename, bool showFileOpenDialog )
		{
			bool opened = this.appStylistSupport.OpenStyleLibrary( filename, showFileOpenDialog );

			if ( opened )
			{
				this.options.AddRecentFile( this.appStylistSupport.FileName );
				this.PopulateRecentFilesList();
				this.HasApplicationStyleLibrary = true;
			}

			return opened;
		}

		/// <summary>
		/// Saving to the current file also moves it to the top of the recent files list when it
		/// succeeds.
		/// </summary>
		internal bool SaveStyleLibrary()
		{
			bool saved = this.appStylistSupport.SaveStyleLibrary();

			if ( saved )
			{
				this.options.AddRecentFile( this.appStylistSupport.FileName );
				this.PopulateRecentFilesList();
			}

			return saved;
		}

		/// <summary>
		/// The name read after saving is the newly chosen file name, so the recent list records the
		/// new path.
		/// </summary>
		internal bool SaveStyleLibraryAs()
		{
			bool saved = this.appStylistSupport.SaveStyleLibraryAs();

			if ( saved )
			{
				this.options.AddRecentFile( this.appStylistSupport.FileName );
				this.PopulateRecentFilesList();
			}

			return saved;
		}

		#endregion //Menu/Toolbar commands

		#endregion // Private Methods

		#region Designer Support Methods
		/// <summary>
		/// Starts from the application's active form and walks up its owners.
		/// </summary>
		private Form GetDialogOwner( )
		{
			Form activeForm = Form.ActiveForm;
			return this.GetDialogOwner( activeForm );
		}

        /// <summary>
        /// Returns the first form in the owner chain that is modal or has no owner, or this window
        /// when there is no active form. For example, a modeless tool window owned by a modal
        /// dialog resolves to that dialog.
        /// </summary>
        private Form GetDialogOwner(Form frm)
		{
			if ( frm == null )
				return this;

			if ( frm.Modal || frm.Owner == null )
				return frm;

			return this.GetDialogOwner( frm.Owner );
		}
		#endregion Designer Support Methods			

		#region Option/Layout Methods

		/// <summary>
		/// Also reports a status message to any initialization listener before refreshing the
		/// recent files list.
		/// </summary>
		private void ApplyOptions()
		{
			OnInitializationStatusChanged( Infragistics.Shared.SR.GetString( "Application_LoadUserSettings_Status" ) );

			PopulateRecentFilesList();
		}

		/// <summary>
		/// Loads the saved dock, toolbar and tabbed MDI layouts from the options file.
		/// </summary>
		private void LoadAppOptions()
		{
			// When the file is missing, the default-layout snapshots below are not taken either,
			// so Reset Layout then has no dock or toolbar layout to reload.
			if (File.Exists(fullOptionsPath) == false)
			{
				return;
			}

			XmlTextReader xmlReader = null;
			MemoryStream ms = null;

			try
			{
				// restore defaults before loading
				if (msDefaultDockManagerLayout == null)
				{
					// The designer layout is captured before a saved layout overwrites it, and the
					// stream is rewound so Reset Layout can read it from the start.
					msDefaultDockManagerLayout = new System.IO.MemoryStream();
					ultraDockManager1.SaveAsBinary(msDefaultDockManagerLayout);
					msDefaultDockManagerLayout.Position = 0;
				}
				if (msDefaultToolbarsManagerLayout == null)
				{
					msDefaultToolbarsManagerLayout = new System.IO.MemoryStream();
					ultraToolbarsManager1.SaveAsBinary(msDefaultToolbarsManagerLayout, true);
					msDefaultToolbarsManagerLayout.Position = 0;
				}

				// load xml document
				xmlReader = new XmlTextReader(fullOptionsPath);
				// DTD processing is prohibited while reading the options file.
				xmlReader.DtdProcessing = DtdProcessing.Prohibit;
				// MoveToContent positions the reader on the root element so its attributes can be
				// read.
				xmlReader.MoveToContent();

				string version = xmlReader.GetAttribute("Version");
				// A missing or non-numeric ToolCount makes int.Parse throw; the outer catch then
				// skips every saved layout.
				int savedToolCount = int.Parse(xmlReader.GetAttribute("ToolCount"));

                // Both the format version and the current tool count must match; otherwise the
                // designer layouts stay as they are.
                if (version == OPTIONS_VERSION && savedToolCount == this.ultraToolbarsManager1.Tools.Count)
				{
					xmlReader.ReadStartElement( "AppStylist_Options" );

					// Walks the wrapper elements inside Layouts. End tags are skipped, and each
					// start tag is expected to wrap a single Binary element.
					while ( xmlReader.Read() )
					{
						if (xmlReader.NodeType == XmlNodeType.EndElement)
							continue;

						try
						{
							xmlReader.ReadStartElement( xmlReader.Name );

							// After ReadElementString the reader sits on the wrapper's end tag, so
							// the xmlReader.Name used in the switch below is the wrapper name,
							// such as "DockManager".
							string base64String = xmlReader.ReadElementString( "Binary" );

							byte[] binaryData = Convert.FromBase64String( base64String );

							// Prevent memory leaks( in case there is no Element node name).
							//
							if ( ms != null && ms != this.msMdiManagerLayout )
								ms.Close();

							// A new stream is made for each element; the one that ends up in
							// msMdiManagerLayout must stay open.
							ms = new MemoryStream( binaryData );

							switch ( xmlReader.Name )
							{
								case "DockManager":
									this.ultraDockManager1.LoadFromBinary( ms );
									break;
								case "ToolbarsManager":
									this.ultraToolbarsManager1.LoadFromBinary( ms );
									break;
								case "TabbedMdiManager":
									// The tabbed MDI layout is not applied here. The stream is
									// kept and replaces any earlier one, and LoadMdiManagerLayout
									// applies it later.
									if ( this.msMdiManagerLayout != null )
										this.msMdiManagerLayout.Close();
									this.msMdiManagerLayout = ms;
									break;
							}
						}
						catch ( Exception )
						{
						}					
					}
				}
			}
			catch
			{
			}
			finally
			{
				// Closes the last stream unless it was handed over to msMdiManagerLayout.
				if (ms != null && ms != this.msMdiManagerLayout )
					ms.Close();
				
				if ( xmlReader != null )
					xmlReader.Close();
			}
		}

		/// <summary>
		/// Saves the dock, toolbar and tabbed MDI layouts to the options file.
		/// </summary>
		public void SaveAppOptions()
		{
			// Writes the layout format that LoadAppOptions reads: root AppStylist_Options carrying
			// Version and ToolCount, a Layouts element, and one wrapper per manager, each holding
			// base64 data in a Binary element.
			System.IO.FileStream fs = null;
			XmlTextWriter writer = null;

			try
			{
				// FileMode.Create truncates any existing options file before writing.
				fs = new System.IO.FileStream(fullOptionsPath, FileMode.Create,FileAccess.Write, System.IO.FileShare.None);				
				writer = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
				writer.WriteStartDocument();
				writer.WriteStartElement("AppStylist_Options");
				writer.WriteAttributeString("Version", OPTIONS_VERSION);
				// This is the count captured in AppStylistDialog_Closing; LoadAppOptions compares
				// it with the tool count at the next start.
				writer.WriteAttributeString("ToolCount", this.toolbarManagerToolCount.ToString());
				writer.WriteStartElement("Layouts");

				// Serialize the toolbars layout.
				//
				System.IO.MemoryStream tbStream = new MemoryStream();
				this.ultraToolbarsManager1.SaveAsBinary( tbStream, true );
				// MemoryStream.ToArray still returns the data after Close, so closing before
				// copying is harmless.
				tbStream.Close();
				byte[] tbData = tbStream.ToArray();
				writer.WriteStartElement( "ToolbarsManager" );
				writer.WriteStartElement( "Binary" );
				writer.WriteBase64( tbData, 0, tbData.Length );
				writer.WriteEndElement();
				writer.WriteEndElement();

				// Serialize the dockmanager layout.
				//
				System.IO.MemoryStream dmStream = new MemoryStream();
				this.ultraDockManager1.SaveAsBinary( dmStream );
				dmStream.Close();
				writer.WriteStartElement( "DockManager" );
				writer.WriteStartElement( "Binary" );
				byte[] dmData = dmStream.ToArray();
				writer.WriteBase64( dmData, 0, dmData.Length );
				writer.WriteEndElement();
				writer.WriteEndElement();

				// Serialize the Tabbed Mdi(Canvases) layout.
				//
				if ( this.msMdiManagerLayout != null && this.msMdiManagerLayout.Length > 0 )
				{
					writer.WriteStartElement( "TabbedMdiManager" );
					writer.WriteStartElement( "Binary" );
					byte[] mdiData = this.msMdiManagerLayout.ToArray();
					writer.WriteBase64( mdiData, 0, mdiData.Length );
					writer.WriteEndElement();
					writer.WriteEndElement();
				}


				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			catch(IOException)
			{
			}
			finally
			{
				// Closing the writer also closes the underlying file stream; the stream is closed
				// directly only when the writer was never created.
				if(writer != null)
				{
					writer.Flush();
					writer.Close();
				}
				else if(fs != null)
				{
					fs.Flush();
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Called from AppStylistDialog_Closing, before AppStylistDialog_Closed writes the options
		/// file, so the current tab arrangement is what gets saved.
		/// </summary>
		private void SaveMdiManagerLayout()
		{
			if ( this.msMdiManagerLayout != null )
				this.msMdiManagerLayout.Close();
			
			// We must overwrite the MemoryStream-ed to maintain any changes.
			this.msMdiManagerLayout = new MemoryStream();

			this.ultraTabbedMdiManager1.SaveAsBinary( this.msMdiManagerLayout );
		}

		/// <summary>
		/// Runs its main work at most once. If Reset Layout happened before any library was open,
		/// it just shows the canvases. Otherwise it applies the saved tab layout, or falls back to
		/// ShowCanvases when there is none or it fails. In every path it then enables the canvas
		/// toggles.
		/// </summary>
		private void LoadMdiManagerLayout()
		{
			if ( this.haveLoadedMdiLayout == true )
				return;

			// If Reset Layout is invoked before the canvases are loaded,
			// loading the binary will add them twice.
			if ( this.haveResetLayoutsBeforeCanvasLoad == true )
			{
				this.ShowCanvases();
				return;
			}

			if ( this.msMdiManagerLayout != null )
			{
				// Set so OnMdiChildActivate ignores activations raised while tabs are recreated.
				this.isLoadingMdiLayout = true;

				try
				{
					// The home canvas is hidden during the load and then shown and activated
					// again, so it ends up as the active tab.
					HomeCanvasForm.Hide();
					this.ultraTabbedMdiManager1.LoadFromBinary( this.msMdiManagerLayout );
					HomeCanvasForm.Show();
					HomeCanvasForm.Activate();

					// A successful load counts as having shown the canvases, so a later
					// ShowCanvases call returns early.
					this.haveLoadedCanvases = true;
					WebCanvasBase.CanLoadUserControls = true;
				}
				catch
				{
					this.ShowCanvases();
				}
				finally
				{
					// The stream is used once, and haveLoadedMdiLayout is set even when loading
					// failed.
					this.msMdiManagerLayout.Close();
					this.isLoadingMdiLayout = false;
					this.haveLoadedMdiLayout = true;
				}
			}
			else
				this.ShowCanvases();

			this.ToggleCanvasTools( true );
		}

		/// <summary>
		/// Besides setting captions, the Tag assignments give each pane and canvas the description
		/// shown by the dock navigator. Reading each canvas property here also creates all built-in
		/// canvases during construction.
		/// </summary>
		private void LocalizeStrings()
		{
			this.refreshButton.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_RefreshButton" );
			this.btnOptions.Text = Infragistics.Shared.SR.GetString( "Application_CanvasOptions_Button" );
			this.lblPreviewCanvas.Text = Infragistics.Shared.SR.GetString( "Application_CanvasOptions_PreviewCanvas_Label" );

			this.ultraToolbarsManager1.Tools[ "File" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "MainMenu_File" );
			this.ultraToolbarsManager1.Tools[ "View" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "MainMenu_View" );
			this.ultraToolbarsManager1.Tools[ "Tools" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "MainMenu_Tools" );
			this.ultraToolbarsManager1.Tools[ "Help" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "MainMenu_Help" );
			this.ultraToolbarsManager1.Tools[ "New" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_New" );
			this.ultraToolbarsManager1.Tools[ "Open" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_Open" );
			this.ultraToolbarsManager1.Tools[ "NewStyleSet" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_New_StyleSet" );
			this.ultraToolbarsManager1.Tools[ "OpenStyleSet" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_Open_StyleSet" );
			this.ultraToolbarsManager1.Tools[ "Save" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_Save" );
			this.ultraToolbarsManager1.Tools[ "Save As" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_SaveAs" );
			this.ultraToolbarsManager1.Tools[ "Exit" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "FileMenu_Exit" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Editors" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Editors_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Grid" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Grid_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Home" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_StartPage" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Misc" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Misc_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Tree" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Tree_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Menu" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Menu_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Schedule" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Schedule_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Tabs" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Tabs_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Toolbars" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Toolbars_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : Listbar" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_Listbar_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Canvas : StyleSetEditor" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ViewMenu_StyleSetEditor_Canvas" );
			this.ultraToolbarsManager1.Tools[ "Options" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "ToolsMenu_Options" );
			this.ultraToolbarsManager1.Tools[ "About" ].SharedProps.Caption = Infragistics.Shared.SR.GetString( "HelpMenu_About" );

			DockablePaneBase propertiesPane = this.ultraDockManager1.PaneFromKey( "Properties" );
			propertiesPane.Text = Infragistics.Shared.SR.GetString( "Application_PropertiesPane" );
			propertiesPane.Tag = Infragistics.Shared.SR.GetString( "Application_PropertiesPane_NavigatorText" );

			DockablePaneBase styleExplorerPane = this.ultraDockManager1.PaneFromKey( "Style Explorer" );
			styleExplorerPane.Text = Infragistics.Shared.SR.GetString( "Application_StyleExplorerPane" );
			styleExplorerPane.Tag = Infragistics.Shared.SR.GetString( "Application_StyleExplorerPane_NavigatorText" );

			this.EditorsCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Editors_NavigatorText" );
			this.GridCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Grid_NavigatorText" );
			this.HomeCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Home_NavigatorText" );
			this.MiscCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Misc_NavigatorText" );
			this.TreeCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Tree_NavigatorText" );
			this.ListbarCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Listbar_NavigatorText" );
			this.MenuCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Menu_NavigatorText" );
			this.ScheduleCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Schedule_NavigatorText" );
			this.TabsCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Tabs_NavigatorText" );
			this.ToolbarsCanvasForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_Toolbars_NavigatorText" );
			this.StyleSetEditorForm.Tag = Infragistics.Shared.SR.GetString( "Canvases_StyleSetEditor_NavigatorText" );
		}

		#endregion Layout Methods

		#region InitializationStatus Event

		/// <summary>
		/// Static events, so listeners can subscribe before the dialog instance exists.
		/// </summary>
		internal static event InitializationStatusChangedEventHandler InitializationStatusChanged;
		internal static event EventHandler InitializationComplete;
		#region OnInitializationComplete
		/// <summary>
		/// Raises InitializationComplete once per instance, whether it is first reached from
		/// OnActivated or from AppStylistDialog_Closed.
		/// </summary>
		protected virtual void OnInitializationComplete()
		{
			if ( this.initializationCompleted )
				return;

			this.initializationCompleted = true;

			if ( InitializationComplete != null )
				InitializationComplete( this, EventArgs.Empty );
		} 
		#endregion OnInitializationComplete

		#region OnInitializationStatusChanged
		protected virtual void OnInitializationStatusChanged( string status )
		{
			if ( InitializationStatusChanged != null )
				InitializationStatusChanged( this, new InitializationStatusChangedEventArgs( status ) );
		}

		protected virtual void OnInitializationStatusChanged( string status, bool showProgressBar, int percentComplete )
		{
			if ( InitializationStatusChanged != null )
				InitializationStatusChanged( this, new InitializationStatusChangedEventArgs( status, showProgressBar, percentComplete ) );
		} 
		#endregion //OnInitializationStatusChanged

		#endregion //InitializationStatus Event

		#region Public Properties

		/// <summary>
		/// Created on first use with the validated license and reused for later About clicks.
		/// </summary>
		public System.Windows.Forms.Form AboutDialogForm
		{
			get
			{
				if ( this.aboutDialogForm == null )
					this.aboutDialogForm = new AboutDialog( this.license );

				return this.aboutDialogForm;
			}
		}

		/// <summary>
		/// Each built-in canvas property follows the same pattern: the form is created on first
		/// read, registered in webCanvases under its Category, hooked so visibility changes update
		/// its View tool, titled, and made an MDI child of this window.
		/// </summary>
		private System.Windows.Forms.Form GridCanvasForm
		{
			get
			{
				if ( this.gridCanvasForm == null )
				{
					this.gridCanvasForm = new GridWebCanvas( this.appStylistSupport, this.debug );
                    
                    this.webCanvases[((GridWebCanvas)this.gridCanvasForm).Category] = this.gridCanvasForm;
					this.gridCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.gridCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Grid" );
					this.gridCanvasForm.MdiParent = this;					
				}

				return this.gridCanvasForm;
			}
		}

		private System.Windows.Forms.Form ToolbarsCanvasForm
		{
			get
			{
				if ( this.toolbarsCanvasForm == null )
				{
					this.toolbarsCanvasForm = new ToolbarWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((ToolbarWebCanvas)this.toolbarsCanvasForm).Category] = this.toolbarsCanvasForm;
					this.toolbarsCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.toolbarsCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Toolbar" );
					this.toolbarsCanvasForm.MdiParent = this;					
				}

				return this.toolbarsCanvasForm;
			}
		}

		private System.Windows.Forms.Form ScheduleCanvasForm
		{
			get
			{
				if ( this.scheduleCanvasForm == null )
				{
					this.scheduleCanvasForm = new ScheduleWebCanvas( this.appStylistSupport, this.debug );
                    
                    this.webCanvases[((ScheduleWebCanvas)this.scheduleCanvasForm).Category] = this.scheduleCanvasForm;
					this.scheduleCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.scheduleCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Schedule" );
					this.scheduleCanvasForm.MdiParent = this;					
				}

				return this.scheduleCanvasForm;
			}
		}

		private System.Windows.Forms.Form EditorsCanvasForm
		{
			get
			{
				if ( this.editorsCanvasForm == null )
				{
					this.editorsCanvasForm = new EditorsWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((EditorsWebCanvas)this.editorsCanvasForm).Category] = this.editorsCanvasForm;
					this.editorsCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.editorsCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Editors" );
					this.editorsCanvasForm.MdiParent = this;					
				}

				return this.editorsCanvasForm;
			}
		}

		private System.Windows.Forms.Form TreeCanvasForm
		{
			get
			{
				if ( this.treeCanvasForm == null )
				{
					this.treeCanvasForm = new TreeWebCanvas( this.appStylistSupport, this.debug );
                    
                    this.webCanvases[((TreeWebCanvas)this.treeCanvasForm).Category] = this.treeCanvasForm;
					this.treeCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.treeCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Tree" );
					this.treeCanvasForm.MdiParent = this;					
				}

				return this.treeCanvasForm;
			}
		}

		private System.Windows.Forms.Form MenuCanvasForm
		{
			get
			{
				if ( this.menuCanvasForm == null )
				{
					this.menuCanvasForm = new MenuWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((MenuWebCanvas)this.menuCanvasForm).Category] = this.menuCanvasForm;
					this.menuCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.menuCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Menu" );
					this.menuCanvasForm.MdiParent = this;					
				}

				return this.menuCanvasForm;
			}
		}

		public System.Windows.Forms.Form TabsCanvasForm
		{
			get
			{
				if ( this.tabsCanvasForm == null )
				{
					this.tabsCanvasForm = new TabWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((TabWebCanvas)this.tabsCanvasForm).Category] = this.tabsCanvasForm;
					this.tabsCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.tabsCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Tab" );
					this.tabsCanvasForm.MdiParent = this;
				}

				return this.tabsCanvasForm;
			}
		}

		public System.Windows.Forms.Form ListbarCanvasForm
		{
			get
			{
				if ( this.listbarCanvasForm == null )
				{
					this.listbarCanvasForm = new ListbarWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((ListbarWebCanvas)this.listbarCanvasForm).Category] = this.listbarCanvasForm;
					this.listbarCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.listbarCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Listbar" );
					this.listbarCanvasForm.MdiParent = this;
				}

				return this.listbarCanvasForm;
			}
		}

		public System.Windows.Forms.Form MiscCanvasForm
		{
			get
			{
				if ( this.miscCanvasForm == null )
				{
					this.miscCanvasForm = new MiscWebCanvas( this.appStylistSupport, this.debug );

                    this.webCanvases[((MiscWebCanvas)this.miscCanvasForm).Category] = this.miscCanvasForm;
					this.miscCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.miscCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Misc" );
					this.miscCanvasForm.MdiParent = this;					
				}

				return this.miscCanvasForm;
			}
		}

		/// <summary>
		/// Unlike the web canvases, the style set editor is not registered in webCanvases, so role
		/// selection and style changes never route to it by category.
		/// </summary>
		private StyleSetEditor StyleSetEditorForm
		{
			get
			{
				if ( this.styleSetEditor == null )
				{
					this.styleSetEditor = new StyleSetEditor();
					this.styleSetEditor.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.styleSetEditor.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_StyleSetEditor" );
					this.styleSetEditor.MdiParent = this;
				}

				return this.styleSetEditor;
			}
		}


		/// <summary>
		/// The home canvas gets this window and the shared options instead of appStylistSupport,
		/// and it is not registered in webCanvases.
		/// </summary>
		public Canvases.HomeCanvas HomeCanvasForm
		{
			get
			{
				if ( this.homeCanvasForm == null )
				{
					this.homeCanvasForm = new HomeCanvas( this, this.options );
					this.homeCanvasForm.VisibleChanged += new System.EventHandler(this.canvasForm_VisibleChanged);
					this.homeCanvasForm.Text = Infragistics.Shared.SR.GetString( "AppStylistDialog_CanvasText_Home" );
					this.homeCanvasForm.MdiParent = this;					
				}

				return this.homeCanvasForm;
			}
		}

		/// <summary>
		/// The setter acts only when the value changes, and then updates the file commands through
		/// EnableControls.
		/// </summary>
		private bool HasApplicationStyleLibrary
		{
			get
			{
				return this.hasApplicationStyleLibrary;
			}
			set
			{
				if ( this.hasApplicationStyleLibrary == value )
					return;

				this.hasApplicationStyleLibrary = value;
				this.EnableControls();
			}
		}

        /// <summary>
		/// Returns the name of the helpfile for this app stylist.
		/// </summary>
		internal string HelpFileName
		{
			// The help file is expected beside the executable; its path is built once and then
			// cached.
			get {				
				if (this.helpFileName == null) {					
					FileInfo fileInfo = new FileInfo(Application.ExecutablePath);										
					this.helpFileName = string.Format("{0}\\AppStylistForASP.NET.chm",fileInfo.DirectoryName);
				}

				return this.helpFileName;
			}
		}

		internal static System.Threading.ManualResetEvent SplashLoadedEvent{ get { return AppStylistDialog.splashLoadedEvent; } }
		#endregion Public Properties

		#region OnLoad

		/// <summary>
		/// The order matters: canvases must be registered before roles are collected, roles must
		/// reach appStylistSupport before its explorer and editor are docked, and the recent files
		/// list is filled last.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			
			try
			{
				this.helpProvider1.HelpNamespace = this.HelpFileName;
				
				this.RefreshDialogTitle();
				this.LoadCanvases();
				this.LoadWebComponentRoles();

				this.appStylistSupport.SetComponentRoles(this.webComponentRoles);

				this.InitializeSupportControls();
				this.ApplyOptions();
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion //OnLoad

		#region OnActivated

		/// <summary>
		/// Does its work only on the first activation. It enables the file commands, maximizes the
		/// window, shows and activates the home canvas, and then, in finally, raises initialization
		/// complete, opens any command-line file and reports plug-in load errors.
		/// </summary>
		protected override void OnActivated( EventArgs e )
		{
			base.OnActivated( e );

			if ( this.hasBeenActivated == true )
				return;

			this.hasBeenActivated = true;
			bool prevValue = this.activatingMdiChildren;
			// The previous value is saved so that activating the home canvas here does not go
			// through the OnMdiChildActivate and TabSelecting work.
			this.activatingMdiChildren = true;

			try
			{
				this.EnableControls();

				// just ensures the construct will maximize properly and the UI will display with the design contents
				this.WindowState = FormWindowState.Maximized;
				this.Refresh();

				Form[] canvases;
				canvases = this.MdiChildren;
				if ( canvases != null && canvases.Length > 0 )
				{					
					OnInitializationStatusChanged( Infragistics.Shared.SR.GetString( "Application_DisplayStartPage_Status" ) );

					this.ultraTabbedMdiManager1.BeginUpdate();

					// Always show the HomeCanvas Form.
					// Do not load the user controls here since we have HomeCanvas specific code to do so.
					//
					canvases[0].Parent.SuspendLayout();

					this.HomeCanvasForm.Show();

					this.HomeCanvasForm.Parent.ResumeLayout();

					this.ultraTabbedMdiManager1.EndUpdate();

					this.HomeCanvasForm.Activate();

					// Called directly because OnMdiChildActivate skips its work while
					// activatingMdiChildren is true.
					this.VerifyActiveMdiChildState();
				}

				// Activate this form to receive keyboard input.
				this.Activate();
			}
			finally 
			{
				// The work in this finally block also runs when showing the home canvas throws.
				this.activatingMdiChildren = prevValue;

				OnInitializationComplete();
                // This has to occur after the AppStylistSupport class has been instantiated
				this.ProcessCommandLineArgs();
                // Reported here rather than during plug-in loading because the message boxes need
                // appStylistSupport to exist.
                if (this._loadingPluginErrors != null && this._loadingPluginErrors.Count > 0)
                {
                    foreach(string[] error in this._loadingPluginErrors)
                        CustomMessageBox.Show(
                            Infragistics.Shared.SR.GetString("PluginControl_Error_Caption") + error[0],
                            Infragistics.Shared.SR.GetString("PluginControl_Error_Exception"), 
                            error[1],
                            CustomMessageBoxButtons.Ok
                        );
                }
			}

		}
		#endregion OnActivated

		#region OnMdiChildActivate

		/// <summary>
		/// Outside startup and layout loading, every child activation updates the canvas options
		/// button.
		/// </summary>
		protected override void OnMdiChildActivate( EventArgs e )
		{
			base.OnMdiChildActivate (e);

			if ( this.activatingMdiChildren == true || this.isLoadingMdiLayout == true )
				return;

			this.VerifyActiveMdiChildState();
		}
		#endregion OnMdiChildActivate

		#region Control Events

		#region ultraToolbarsManager1 events

		/// <summary>
		/// View menu canvas toggles are handled first: the tool's new checked state shows or hides
		/// the matching canvas, and the resulting VisibleChanged syncs the tool back while
		/// ToolClick is switched off. All other tools are handled by key below.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			if ( e.Tool.Key.StartsWith( "Canvas : " ) == true )
			{
				StateButtonTool tool = e.Tool as StateButtonTool;
				Form canvasForm = this.GetCanvasForm( tool );

				if ( canvasForm == null )
					return;

				if ( tool.Checked == true )
					canvasForm.Show();
				else
					canvasForm.Hide();

				return;
			}

			switch( e.Tool.Key )
			{
				//Menu commands
				case "New":
					this.NewStyleLibrary();
					break;
				case "Open":
					this.OpenStyleLibrary();
					break;
				case "NewStyleSet":
				{
					this.appStylistSupport.ShowStyleSetManagerDialog(true );
				}
					break;
				case "OpenStyleSet":
					this.appStylistSupport.ImportStyleSet( this.options.DefaultLibrary );
					break;
				case "Save":
					this.SaveStyleLibrary();
					break;
				case "Save As":
					this.SaveStyleLibraryAs();
					break;
				case "Exit":
					this.Close();
					break;
				// The selected item's key is the full path stored by PopulateRecentFilesList,
				// opened without a file dialog.
				case "MRUList":
					ListTool recentList = e.Tool as ListTool;
					string filename = recentList.SelectedItem.Key;
					this.OpenStyleLibrary( filename, false );
					break;
				case "Options" :
					this.ShowOptionsDialog();
					break;
				case "About":
					this.AboutDialogForm.ShowDialog( this );
					break;
				case "Contents":
					Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.TableOfContents );
					break;
				case "Index":
					Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Index );
					break;
				case "Search":
					Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Find, string.Empty);
					break;
				default:
					break;

			}
		}

		
		#endregion //ultraToolbarsManager1 events

		#region appStylistSupport events

		private void appStylistSupport_DirtyChanged(object sender, System.EventArgs e)
		{
			this.RefreshDialogTitle();
		}

		#endregion //appStylistSupport events
		
		#region AppStylistDialog Events

		/// <summary>
		/// Cancelling the save prompt keeps the window open. Otherwise the tool count is captured
		/// for the options file, and the tab layout is saved only when canvases were actually
		/// loaded.
		/// </summary>
		private void AppStylistDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			PromptToSaveResult rslt = this.appStylistSupport.PromptToSave();

			if ( rslt == PromptToSaveResult.Cancelled )
			{
				e.Cancel = true;
				return;
			}
			
			this.toolbarManagerToolCount = ultraToolbarsManager1.Tools.Count;
			
			if(this.haveLoadedCanvases == true)
				this.SaveMdiManagerLayout();
		}

		#endregion AppStylistDialog Events

		#region Other Control Events
		/// <summary>
		/// An empty selection clears the static style set name and shows a placeholder in the pane
		/// title. On the first non-empty selection, the saved tab layout is restored or every
		/// canvas is made visible. Each registered canvas is then shown only when at least one of
		/// its roles is enabled, and its View tool is hidden otherwise. Canvases are reloaded when
		/// the cached name differs from the selected one.
		/// </summary>
		private void appStylistSupport_SelectedStyleSetChanged(object sender, EventArgs e)
		{
			DockableControlPane myPane = this.ultraDockManager1.ControlPanes[this.pnlProperties];
			string styleSetName = this.appStylistSupport.SelectedStyleSetName;
			string objName = this.appStylistSupport.SelectedObjectName;

			if ( styleSetName == null || styleSetName.Length == 0 )
			{
				WebCanvasBase.StyleSetName = null;
				styleSetName = Infragistics.Shared.SR.GetString("No_Selected_StyleSet");
			}
			else
			{
                #region Preload All Canvases
                if (firstTime)
				{
					if ( this.msMdiManagerLayout != null )
					{
						this.LoadMdiManagerLayout();
					}
					else
					{
					this.GridCanvasForm.Visible = true;
					this.EditorsCanvasForm.Visible = true;
					this.TreeCanvasForm.Visible = true;
					this.MiscCanvasForm.Visible = true;
					this.MenuCanvasForm.Visible = true;
					this.TabsCanvasForm.Visible = true;
					this.ToolbarsCanvasForm.Visible = true;
					this.ListbarCanvasForm.Visible = true;
					this.ScheduleCanvasForm.Visible = true;
					this.StyleSetEditorForm.Visible = true;

					HomeCanvasForm.Focus();
					}
				}
                #endregion Preload All Canvases

                #region Enable/Disable Canvases
                // Loop through all Canvases to determine if we need to display or hide them.
                foreach (DictionaryEntry entry in this.webCanvases)
				{
					WebCanvasBase webCanvas = (WebCanvasBase) entry.Value;

					bool showCanvas = false;
                    foreach (ComponentRoleInfo roleInfo in webCanvas.ComponentRoles)
					{
						if (roleInfo.Enabled)
						{
							showCanvas = true;
						}
					}
					webCanvas.Visible = showCanvas;

                    if (firstTime)
                        HomeCanvasForm.Focus(); // focus back to the Homecanvas

					// A canvas with no enabled roles also loses its View menu entry, and the role
					// selection handler checks that entry before bringing the canvas forward.
					this.GetCanvasTool( webCanvas ).SharedProps.Visible = showCanvas;
				}

				// Cleared only after a non-empty selection, so selecting nothing does not use up
				// the first-time preload.
				firstTime = false;
                #endregion Enable/Disable Canvases

                // Only refresh all canvases when the style set name is different from last time.
                if (WebCanvasBase.StyleSetName != styleSetName)
                    this.RefreshCanvases("Shared");
			}

			// Reads the field directly; it is already set because LocalizeStrings created the
			// style set editor during construction.
			if ( this.appStylistSupport.SelectedStyleSet != null )
			{
				this.styleSetEditor.StyleSet = this.appStylistSupport.SelectedStyleSet.WslStyleSet;
			}

			if ( objName == null || objName.Length == 0 )
			{
				objName = Infragistics.Shared.SR.GetString("No_Selected_Object");
			}				

			// The properties pane title combines the style set name and the selected object name,
			// with placeholders for either one when it is missing.
			myPane.Text = Infragistics.Shared.SR.GetString("Properties_Pane_Title",styleSetName, objName);
		}

		/// <summary>
		/// The category comes from the selected RoleNode or ComponentRoleInfo. The part before the
		/// first underscore picks the canvas, and the part after it, when present, picks a tab on
		/// it; for example, "Grid_Header" brings the Grid canvas forward and selects its "Header"
		/// tab. If the canvas's View tool is hidden, the explorer selection is cleared instead.
		/// </summary>
		private void appStylistSupport_SelectedRoleChanged(object sender, EventArgs e)
		{
			DockableControlPane myPane = this.ultraDockManager1.ControlPanes[this.pnlProperties];
			string styleSetName = this.appStylistSupport.SelectedStyleSetName;
			string objName = this.appStylistSupport.SelectedObjectName;
			object selection = this.appStylistSupport.RoleExplorer.SelectedObject;
			string category = "";

			if (selection is RoleNode)
				category = ((RoleNode)selection).Category;
			else if (selection is ComponentRoleInfo)
				category = ((ComponentRoleInfo)selection).Category;

            // if the selection does not contain a tab (scenario 2), and its not the home canvas -
            // find a tab that has a visible component in the role explorer
            Hashtable webCanvasCol = this.webCanvases;
            // Strip of the role from the string
            string[] splitResult = category.Split('_');
            WebCanvasBase webCanvas = (WebCanvasBase)webCanvasCol[splitResult[0]];
                
			if (webCanvas != null)
			{
				if ( this.GetCanvasTool( webCanvas ).SharedProps.Visible == true )
				{
					webCanvas.Visible = true;
					webCanvas.BringToFront();
                    splitResult = category.Split('_');
                    if (splitResult.Length > 1) // This means a role is selected
					{
						webCanvas.SelectTab( splitResult[1] );
					}
				}
				else
				{
					this.appStylistSupport.RoleExplorer.SetSelectedObject( null );
				}

			}

			if ( objName == null || objName.Length == 0 )
			{
				objName = Infragistics.Shared.SR.GetString("No_Selected_Object");
			}			

			myPane.Text = Infragistics.Shared.SR.GetString("Properties_Pane_Title",styleSetName, objName);
		}

		private void appStylistSupport_FileNameChanged(object sender, System.EventArgs e)
		{
			this.RefreshDialogTitle();
		}

		private void ultraDockManager1_AfterPaneButtonClick(object sender, Infragistics.Win.UltraWinDock.PaneButtonEventArgs e)
		{
			// If the user hits the Close Button, uncheck the Style Inheritance button
			if (e.Button == PaneButton.Close)
			{
				StateButtonTool styleInheritanceTag = this.ultraToolbarsManager1.Tools["Style Inheritance"] as StateButtonTool;
				styleInheritanceTag.Checked = false;
			}
		}

		
		#endregion Other Control Events

		#region Toolbar Events
		/// <summary>
		/// Covers built-in, plug-in, home and style set editor forms, keeping their View checkmarks
		/// in step with visibility however they were shown or hidden.
		/// </summary>
		private void canvasForm_VisibleChanged(object sender, System.EventArgs e)
		{
			Form form = sender as Form;

			this.SynchCanvasToolState(form);
		}

		#endregion Toolbar Events

		/// <summary>
		/// Writes the layout file, then the options, then releases the default-layout snapshots. It
		/// also deletes the backup folder, ignoring any failure, and raises initialization complete
		/// if that has not happened yet.
		/// </summary>
		private void AppStylistDialog_Closed(object sender, EventArgs e)
		{
			this.SaveAppOptions();
			this.options.Save();

			if ( msDefaultDockManagerLayout != null )
				msDefaultDockManagerLayout.Close();

			if ( msDefaultToolbarsManagerLayout != null )
				msDefaultToolbarsManagerLayout.Close();

			// Delete unneeded files when closing application
			try
			{
				string storagePath = AppStylistSupport.GetStoragePath();

				// The folder name is appended directly to the storage path, the same way
				// OPTIONS_FILENAME is in the constructor.
				storagePath += "BackupFolder";

				FileUtility.DeleteFolder( storagePath );
			}
			catch
			{
			}

			OnInitializationComplete();
		}

		/// <summary>
		/// Once startup has finished, selecting a canvas tab asks that web canvas to load its user
		/// controls.
		/// </summary>
		private void ultraTabbedMdiManager1_TabSelecting(object sender, CancelableMdiTabEventArgs e)
		{
			if ( this.activatingMdiChildren == false )
			{
				WebCanvasBase webCanvas = e.Tab.Form as WebCanvasBase;
				if (webCanvas != null)
				{
					webCanvas.LoadUserControls();
				}
			}
		}

        #region AppStylistSupport Element Events

        /// <summary>
        /// Keeps the recent files list in sync when appStylistSupport opens a library by itself,
        /// not through the menu commands here.
        /// </summary>
        private void appStylistSupport_StyleLibraryOpened(object sender, StyleLibraryOpenedEventArgs e)
		{
			this.options.AddRecentFile(e.FileName);
			this.PopulateRecentFilesList();
		}

		private void appStylistSupport_StyleLibrarySaved(object sender, StyleLibrarySavedEventArgs e)
		{
			this.options.AddRecentFile( e.FileName );
			this.PopulateRecentFilesList();
		}

		#endregion AppStylistSupport Element Events

		#region Add string key to tab based on canvas names

		/// <summary>
		/// Persists the canvas name with each tab so RestoreTab can find the same form again; tabs
		/// of forms that are not canvases get no key.
		/// </summary>
		private void ultraTabbedMdiManager1_StoreTab(object sender, StoreTabEventArgs e)
		{
			string key = this.GetCanvasName( e.Tab.Form );

			if ( key != null )
				e.Tab.PersistedInfo = key;
		}

		/// <summary>
		/// Maps the persisted name back to its canvas form and restores its visibility. Web
		/// canvases restored into any tab group other than the first get
		/// CanLoadUserControlsOverride set to true, and those in the first group get it set to
		/// false.
		/// </summary>
		private void ultraTabbedMdiManager1_RestoreTab(object sender, RestoreTabEventArgs e)
		{
			Form canvas = this.GetCanvasForm( e.Tab.PersistedInfo.ToString() );

			if ( canvas != null )
			{
				if ( e.Tab.TabGroup != this.ultraTabbedMdiManager1.TabGroups[ 0 ] )
				{
					WebCanvasBase webCanvas = canvas as WebCanvasBase;
					if ( webCanvas != null )
					{
						webCanvas.CanLoadUserControlsOverride = true;
					}
				}
				else
				{
					WebCanvasBase webCanvas = canvas as WebCanvasBase;
					if ( webCanvas != null )
					{
						webCanvas.CanLoadUserControlsOverride = false;
					}
				}

				e.Form = canvas;

				e.Form.Visible = e.WasVisible;
			}
		}

		#endregion Add string key to tab based on canvas names

		#region Reset layout
		/// <summary>
		/// Reloads the designer layout snapshots, rewinding each stream afterwards so a later reset
		/// can read it again; failures are ignored. With no library open, it only shows the home
		/// canvas and records that a reset came first. Otherwise it hides every canvas and shows
		/// them all again in one batched update.
		/// </summary>
		private void OptionsDialog_ResetLayout( object sender, EventArgs e )
		{
			if ( this.msDefaultDockManagerLayout != null )
			{
				try
				{
					this.ultraDockManager1.LoadFromBinary( msDefaultDockManagerLayout );
					this.msDefaultDockManagerLayout.Position = 0;
				}
				catch
				{ }
			}

			if ( this.msDefaultToolbarsManagerLayout != null )
			{
				try
				{
					ultraToolbarsManager1.LoadFromBinary( msDefaultToolbarsManagerLayout );
					this.msDefaultToolbarsManagerLayout.Position = 0;
				}
				catch
				{}
			}

			if ( this.HasApplicationStyleLibrary == false )
			{
				this.HomeCanvasForm.Show();
				this.haveResetLayoutsBeforeCanvasLoad = true;
				return;
			}

			// Cleared so ShowCanvases runs again, and user-control loading is switched off until
			// it finishes.
			this.haveLoadedCanvases = false;

			WebCanvasBase.CanLoadUserControls = false;

			this.SuspendLayout();
			this.ultraTabbedMdiManager1.BeginUpdate();
			
			this.CloseCanvases();

			this.HomeCanvasForm.Show();
			this.ShowCanvases();

			this.ultraTabbedMdiManager1.EndUpdate();
			this.ResumeLayout();
		}

		#endregion Reset layout

		#region Misc
		/// <summary>
		/// The navigator body text comes from the Tag set in LocalizeStrings, preferring the MDI
		/// child's Tag over the pane's.
		/// </summary>
		private void ultraDockManager1_InitializeNavigatorItemDescription(object sender, Infragistics.Win.UltraWinDock.InitializeNavigatorItemDescriptionEventArgs e)
		{
			if ( e.MdiChild != null && e.MdiChild.Tag != null )
			{
				e.BodyText = e.MdiChild.Tag.ToString();
			}
			else if ( e.Pane != null && e.Pane.Tag != null )
			{
				e.BodyText = e.Pane.Tag.ToString();
			}
		}

		/// <summary>
		/// A category that maps to a registered canvas reloads only that canvas's style sheets. Any
		/// other category, such as "Shared", forces a full reload of all canvases.
		/// </summary>
		private void appStylistSupport_StyleChanged(object sender, StyleChangedEventArgs e)
		{
            // Strip off the Role portions of the Category (everything after the underscore character)
            // To map back to the WebCanvas category.
            string category = e.Category.Split('_')[0];
            WebCanvasBase webCanvas = (WebCanvasBase)this.webCanvases[category];
            WebCanvasBase.StyleSetName = this.appStylistSupport.SelectedStyleSetName;

            if (webCanvas != null)
            {
                webCanvas.StyleSetPath = this.appStylistSupport.ApplicationStyleLibrary.ActualLocationResolved;
                webCanvas.RefreshStyleSheets();
            }
            else
                this.RefreshCanvases("Shared", true);
		}


		/// <summary>
		/// Forced, so even a "Shared" component change reloads every canvas when the style set name
		/// has not changed.
		/// </summary>
		private void appStylistSupport_ComponentChanged(object sender, StyleChangedEventArgs e)
		{
            RefreshCanvases(e.Category, true);
		}

        #endregion Misc

        /// <summary>
        /// Forces a full reload of all canvases for the current style set.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.RefreshCanvases("Shared", true);
        }

		#endregion Control Events
    }
    
}

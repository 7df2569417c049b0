/*
 * Builds a preview web page for the menu style category, with a randomly filled sample menu in it.
 * The constructor registers scripts, images, the menu's component role and the setup script, and
 * installs a MenuCanvasOptions panel whose changes are handled by this canvas. Each time the
 * form's controls are added, CreateWebMenu builds a new menu, fills it through BuildWebMenu, and
 * applies the panel's settings. It then replaces the canvas's script list to match the rendering
 * mode it chose.
 */
namespace Infragistics.Web.AppStyling
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using Infragistics.Win;
	using Infragistics.Win.Misc;

	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.WebUI.UltraWebNavigator;
	using Infragistics.WebUI.Shared.AppStyling;
	using Infragistics.Win.AppStyling.Runtime;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;



	/// <summary>
	/// Summary description for MenuWebCanvas.
	/// </summary>
	public class MenuWebCanvas : WebCanvasBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The same panel is assigned as the options control and read by CreateWebMenu on every
		/// build.
		/// </summary>
		private MenuCanvasOptions canvasOptions;

		public MenuWebCanvas( Infragistics.Web.AppStyling.AppStylistSupport appStylistSupport, bool debug ) : base( appStylistSupport, debug )
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			this.Category = "Menu";
			this.ScriptFiles.Add( "ig_webmenux.js" );

			this.RegisterImages( Infragistics.Shared.SR.GetString("WMC_SubMenuArrow"), "ig_menutri.gif", "WebMenu" ); 
			this.RegisterImages( Infragistics.Shared.SR.GetString("WMC_Up"), "ig_menu_scrollup_disabled.gif", Infragistics.Shared.SR.GetString("WMC_ScrollingDisabled") ); 
			this.RegisterImages( Infragistics.Shared.SR.GetString("WMC_Down"), "ig_menu_scrolldown_disabled.gif", Infragistics.Shared.SR.GetString("WMC_ScrollingDisabled") ); 
			this.RegisterImages( Infragistics.Shared.SR.GetString("WMC_Up"), "ig_menu_scrollup.gif", Infragistics.Shared.SR.GetString("WMC_Scrolling"));
			this.RegisterImages( Infragistics.Shared.SR.GetString("WMC_Down"), "ig_menu_scrolldown.gif", Infragistics.Shared.SR.GetString("WMC_Scrolling") ); 
			// Maps the application menu style role to the web menu type, so the styling applied in
			// CreateWebMenu targets it.
			this.ComponentRoles.Add( this.GetComponentRoleInfo( Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.ApplicationMenu, typeof( Infragistics.WebUI.UltraWebNavigator.UltraWebMenu ) ) );
			this.PostScriptFile = "MenuSetup.js";

			this.canvasOptions = new MenuCanvasOptions();
			this.OptionsControl = this.canvasOptions;
			// Subscribes after the panel is fully built, so the defaults set in its constructor
			// raise nothing here.
			this.canvasOptions.ValueChanged += new System.EventHandler(this.CanvasOptionsValue_Changed);

			this.HelpKeyWord = "WebAppStylist_Menu.html";
		}

		private Infragistics.WebUI.UltraWebNavigator.UltraWebMenu CreateWebMenu()
		{
			Infragistics.WebUI.UltraWebNavigator.UltraWebMenu toReturn = new Infragistics.WebUI.UltraWebNavigator.UltraWebMenu();
			toReturn.ID = "WebMenu";
			this.BuildWebMenu( toReturn );
			// Needs the first top-level item to have at least two children. In BuildWebMenu the
			// first item added receives indexes 3, 6, 9 and 12, so it has four, and index 1 (the
			// name at index 6) is disabled.
			toReturn.Items[0].Items[1].Enabled = false;
			toReturn.JavaScriptFilename = @"file:\\\";
			toReturn.JavaScriptFileNameCommon = @"file:\\\";
			toReturn.WebMenuStyle = this.canvasOptions.WebMenuStyle;
			// The vertical style ignores the panel's target and rendering settings and forces
			// client-side targeting, enhanced rendering and a height of 150 pixels.
			if (toReturn.WebMenuStyle == WebMenuStyle.Vertical)
			{
				toReturn.EnhancedRendering = true;
				toReturn.WebMenuTarget = WebUI.UltraWebNavigator.WebMenuTarget.ClientSide;
				toReturn.Height = Unit.Pixel(150);
			}
			else
			{
				toReturn.WebMenuTarget = this.canvasOptions.WebMenuTarget;
				toReturn.EnhancedRendering = this.canvasOptions.EnhancedRendering;
			}
			if ( toReturn.EnhancedRendering )
			{
				toReturn.ExpandEffects.Type = Infragistics.WebUI.UltraWebNavigator.ExpandEffectType.Fade; 
			}
			// For example, vertical style gives client-side targeting and so a 200 pixel width.
			// Any other target gives 550 pixels.
			if ( toReturn.WebMenuTarget == WebMenuTarget.ClientSide )
			{
				toReturn.Width = Unit.Pixel(200);
			}
			else
			{
				toReturn.Width = Unit.Pixel(550);
			}

			// Replaces the list, including the file added in the constructor, so only the shared
			// script and the script for the chosen rendering mode are loaded.
			this.ScriptFiles.Clear();
			if ( toReturn.EnhancedRendering )
			{
				this.ScriptFiles.Add( "ig_shared.js" );
				this.ScriptFiles.Add( "ig_webmenux.js" );
			}
			else
			{
				this.ScriptFiles.Add( "ig_shared.js" );
				this.ScriptFiles.Add( "ig_webmenu.js" );
			}
	
			this.SetupAppStylingProperties( toReturn );

			return toReturn;

		}

 
		private void BuildWebMenu( Infragistics.WebUI.UltraWebNavigator.UltraWebMenu menu )
		{
			string[] names = new string[]
				{ "Aslan", 
				  "Biff", 
				  "Cecilia", 
				  "Destiny", 
				  "Edalene", 
				  "Flynn", 
				  "Gustavo", 
				  "Habib", 
				  "Ishmael", 
				  "Julie", 
				  "Kratos", 
				  "Lucy", 
				  "Maxwell", 
				  "Nikita", 
				  "Orestes" };
			// The three top-level items are created from resource strings and added in the order
			// of the next three lines, not the order they are declared.
			Infragistics.WebUI.UltraWebNavigator.Item workersItem = new Infragistics.WebUI.UltraWebNavigator.Item( Infragistics.Shared.SR.GetString("NavigatorWebCanvas_Managers"), null );
			Infragistics.WebUI.UltraWebNavigator.Item brutesItem = new Infragistics.WebUI.UltraWebNavigator.Item( Infragistics.Shared.SR.GetString("NavigatorWebCanvas_Agents"), null );
			Infragistics.WebUI.UltraWebNavigator.Item soldiersItem = new Infragistics.WebUI.UltraWebNavigator.Item( Infragistics.Shared.SR.GetString("NavigatorWebCanvas_ServiceRepresentatives"), null );

			menu.Items.Add( brutesItem );
			menu.Items.Add( workersItem );
			menu.Items.Add( soldiersItem );

			Random r = new Random();
			// Indexes 0, 5 and 10 go to the second top-level item. Indexes 3, 6, 9 and 12 go to
			// the first, and the other eight go to the third. The index 5 check comes first, so 0
			// never reaches the index 3 branch.
			for ( int i = 0; i < names.Length; i++ )
			{
				Infragistics.WebUI.UltraWebNavigator.Item item = new Infragistics.WebUI.UltraWebNavigator.Item( names[ i ], null );
				// A new Random on each build gives every name 1 to 9 children. Each child is a
				// five-digit number from 10000 to 99998, so the preview differs between builds.
				int count = r.Next( 1, 10 );
				for ( int j = 0; j < count; j++ )
				{
					item.Items.Add( r.Next( 10000, 99999 ).ToString() );
				}

				if ( i % 5 == 0 )
				{
					workersItem.Items.Add( item );
				}
				else if ( i % 3 == 0 )
				{
					brutesItem.Items.Add( item );
				}
				else
				{
					soldiersItem.Items.Add( item );
				}
			}
		}

		/// <summary>
		/// The base class adds its controls first, and then a freshly built menu is appended after
		/// them.
		/// </summary>
		protected override void AddWebControlsToForm(HtmlForm form)
		{
			base.AddWebControlsToForm( form );

			form.Controls.Add( this.CreateWebMenu() );
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Size = new System.Drawing.Size(584, 362);
			this.pnlMain.Visible = true;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Size = new System.Drawing.Size(582, 361);
			this.ultraGroupBox1.Visible = true;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Size = new System.Drawing.Size(580, 360);
			this.ultraGroupBox2.Visible = true;
			// 
			// NavigationWebCanvas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(634, 412);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMain});
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "NavigationWebCanvas";
			this.Text = "NavigationWebCanvas";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

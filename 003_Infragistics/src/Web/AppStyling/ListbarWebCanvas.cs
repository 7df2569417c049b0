/*
 * Builds the preview page for styling the listbar control. The constructor registers the client
 * script, images, component role and setup script the base canvas works with. AddWebControlsToForm
 * then puts a classic listbar and an explorer-bar view side by side in a table on the form. Both
 * controls get three groups of four sample items and go through SetupAppStylingProperties before
 * their sizes are set.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Infragistics.Shared; 
using Infragistics.Web.AppStylingSupport;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI.UltraWebListbar;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;



namespace Infragistics.Web.AppStyling
{
	public class ListbarWebCanvas : WebCanvasBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ListbarWebCanvas(AppStylistSupport appStylistSupport, bool debug) : base (appStylistSupport, debug) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		
			//
			// Set up our categories and katagories
			//
			this.Category = "Listbar";
			
			this.ScriptFiles.Add("ig_weblistbar2_2.js");

			// Both images are registered under the explorer-bar name: up arrows for collapse and
			// down arrows for expand.
			this.RegisterImages( SR.GetString("WLC_Collapse"), "uparrows_white.gif", SR.GetString("WLC_ExplorerBar"));
			this.RegisterImages( SR.GetString("WLC_Expand"), "downarrows_white.gif", SR.GetString("WLC_ExplorerBar"));			

			// Registers the listbar style role together with the control type it styles.
			this.ComponentRoles.Add(this.GetComponentRoleInfo(StyleInfoNames.Listbar, typeof(UltraWebListbar)));

			this.PostScriptFile			= "ListbarSetup.js";
			this.HelpKeyWord = "WebAppStylist_Listbar.html";
		}

		/// <summary>
		/// Creates the default-view listbar with the ID "WebListBar", three groups of four items
		/// each, and a fixed size of 180 by 300 pixels.
		/// </summary>
		private UltraWebListbar CreateWebListbar()
		
		{
			UltraWebListbar lb = new UltraWebListbar();
			lb.ID = "WebListBar";
	
			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + " 1");
			// Items are added by group index, so each group must be added before its items. Each
			// label joins a localized word with a number.
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + "  2");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + "  3");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.JavaScriptFilename = "file:\\\\\\";
			lb.JavaScriptFileNameCommon = "file:\\\\\\";

			// The sizes are set after the styling setup, so these values replace any size that
			// setup assigns.
			this.SetupAppStylingProperties(lb);
			
			lb.Height = Unit.Pixel(300);
			lb.Width = Unit.Pixel(180);
			
			return lb;
		}

		/// <summary>
		/// Has the same sample content as CreateWebListbar, but uses the explorer-bar view and the
		/// ID "ExplorerBar".
		/// </summary>
		private UltraWebListbar CreateExplorerBar()
		{
			UltraWebListbar lb = new UltraWebListbar();
			lb.ViewType =				Infragistics.WebUI.UltraWebListbar.ViewType.ExplorerBar;
			lb.ID = "ExplorerBar";
	
			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + "  1");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[0].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + "  2");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[1].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.Groups.Add(SR.GetString("ListbarWebCanvas_Group") + "  3");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  1");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  2");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  3");
			lb.Groups[2].Items.Add(SR.GetString("ListbarWebCanvas_Item") + "  4");

			lb.JavaScriptFilename = "file:\\\\\\";
			lb.JavaScriptFileNameCommon = "file:\\\\\\";

			this.SetupAppStylingProperties(lb);
			
			lb.Width = Unit.Pixel(180);
			// The height is left as Unit.Empty instead of being fixed at 300 pixels as for the
			// listbar.
			lb.Height = System.Web.UI.WebControls.Unit.Empty;
			
			return lb;
		}

		protected override void AddWebControlsToForm(HtmlForm form)
		{
			// The base controls are added first, so they come before the table in the form's
			// control order.
			base.AddWebControlsToForm (form);

			HtmlTable table = new HtmlTable();
			// Fixed-width gap between the two columns.
			HtmlGenericControl spacer = new HtmlGenericControl("div");
			spacer.Style.Add("width", "100px");

			// The first row holds the bold captions and the second row holds the controls, in the
			// same column order: listbar, gap, explorer bar.
			table.Rows.Add(AddRow(new LiteralControl("<span style='font-family:verdana;font-weight:bold;font-size:11px;'>Listbar</span>"), spacer, new LiteralControl("<span style='font-family:verdana;font-weight:bold;font-size:11px;'>ExplorerBar</span>")));
			table.Rows.Add(AddRow(CreateWebListbar(), spacer, CreateExplorerBar()));
	
			form.Controls.Add(table);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true, while the base
			// cleanup runs in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			// ListbarWebCanvas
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

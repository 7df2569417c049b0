/*
 * Supplies the toolbar entry among the web app-styling preview canvases. The constructor registers
 * the category, the client script files, the toolbar component role and the help keyword on the
 * base class. The AddWebControlsToForm override then places a freshly built sample toolbar on the
 * preview form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.Shared;
using Infragistics.Web.AppStylistSupport;
using Infragistics.Win.AppStyling;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for ToolbarWebCanvas.
	/// </summary>
	public class ToolbarWebCanvas : WebCanvasBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ToolbarWebCanvas(AppStylistSupport appStylistSupport, bool debug)
			: base(appStylistSupport, debug)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Category = "Toolbar";

			this.ScriptFiles.Add("ig_webtoolbar2_2.js");

			// Registers one component role, which pairs the shared style-info name for the toolbar
			// with the UltraWebToolbar type.
			this.ComponentRoles.Add(GetComponentRoleInfo(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.UltraWebToolbar, typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)));

			this.PostScriptFile = "ToolbarSetup.js";

			this.HelpKeyWord = "WebAppStylist_Toolbars.html";
        }

		private UltraWebToolbar CreateToolbar()
		{
			UltraWebToolbar result = new UltraWebToolbar();
			// The ID is fixed, so each call produces a toolbar with the same ID.
			result.ID = "UltraWebToolbar1";

			// Each item key holds text before the @ sign, followed by a comma-separated list of
			// names. The button keys list the hover, pressed and disabled names alongside the
			// plain button name.
			result.Items.AddButton("Button", "Left@Item,Button,ButtonHover,ButtonPressed,ButtonDisabled");
			result.Items.AddButton("Button", "Middle@Item,Button,ButtonHover,ButtonPressed,ButtonDisabled");
			result.Items.AddButton("Button", "Right@Item,Button,ButtonHover,ButtonPressed,ButtonDisabled");
			result.Items.AddSeparator().Key = "@Item,Separator";
			result.Items.AddLabel("Label", "@Item,Label");
			result.Items.AddTextBox("TextBox", "@Item,TextBox");
			result.Items.AddButton("Button", "FarRight@Item,Button,ButtonHover,ButtonPressed,ButtonDisabled");

			result.JavaScriptFileName = "file:\\\\\\";
			result.JavaScriptFileNameCommon = "file:\\\\\\";

			// Styling properties are applied only after all seven items have been added, as the
			// last step before the toolbar is returned.
			this.SetupAppStylingProperties(result);

			return result;
		}

		protected override void AddWebControlsToForm(HtmlForm form)
		{
			// The base controls are added first, so the toolbar comes after them in the form's
			// control order.
			base.AddWebControlsToForm(form);
			form.Controls.Add(this.CreateToolbar());
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base call runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
			// ToolbarWebCanvas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(634, 412);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlMain });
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

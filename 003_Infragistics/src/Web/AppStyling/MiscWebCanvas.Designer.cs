namespace Infragistics.Web.AppStyling
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Windows.Forms;

	using Infragistics.Shared;
	using Infragistics.WebUI.Misc;
	using Infragistics.WebUI.WebCombo;
	using Infragistics.WebUI.Shared.AppStyling;

	using Infragistics.Win.Misc;


	/// <summary>
	/// Summary description for MiscWebCanvas.
	/// </summary>
	public class MiscWebCanvas : Infragistics.Web.AppStyling.WebCanvasBase
	{
		private System.ComponentModel.Container components = null;

		public MiscWebCanvas( AppStylistSupport appStylistSupport, bool debug ) : base( appStylistSupport, debug )
		{
			InitializeComponent();

			this.Category = "Misc";

			this.ScriptFiles.Add( "ig_webpanel.js" );

			this.RegisterImages( SR.GetString( "WPC_Collapse" ), "igpnl_up.gif", "WebPanel" );
			this.RegisterImages( SR.GetString( "WPC_Expand" ), "igpnl_dwn.gif", "WebPanel" );

			this.ComponentRoles.Add( this.GetComponentRoleInfo( StyleInfoNames.WebPanel, typeof( Infragistics.WebUI.Misc.WebPanel ) ) );

			this.PostScriptFile = "MiscSetup.js";

			this.HelpKeyWord = "WebAppStylist_Misc.html";
		}

		private WebPanel CreateWebPanel()
		{
			WebPanel webPanel = new WebPanel();
			webPanel.ID = "WebPanel";
			webPanel.Header.Text = "WebPanel";
			webPanel.Height = Unit.Pixel( 200 );
			webPanel.Width = Unit.Pixel( 200 );
			webPanel.JavaScriptFileName = @"file:\\\";
			this.SetupAppStylingProperties( webPanel );

			return webPanel;
		}

		private WebGroupBox CreateWebGroupBox()
		{
			WebGroupBox webGroupBox = new WebGroupBox();
			webGroupBox.ID = "WebGroupBox";
			webGroupBox.Text = "WebGroupBox";
			webGroupBox.Height = Unit.Pixel( 200 );
			webGroupBox.Width = Unit.Pixel( 200 );
			this.SetupAppStylingProperties( webGroupBox );

			return webGroupBox;
		}

		#region Web Controls

		protected override void AddWebControlsToForm( HtmlForm form )
		{
			base.AddWebControlsToForm( form );

			HtmlTable table = new HtmlTable();

			HtmlGenericControl divLeft = new HtmlGenericControl( "div" );
			divLeft.Controls.Add( this.CreateWebPanel() );
			divLeft.Style.Add( "height", "260px" );

			HtmlGenericControl divMiddle = new HtmlGenericControl( "div" );
			divMiddle.Style.Add( "width", "50px" );

			HtmlGenericControl divRight = new HtmlGenericControl( "div" );
			divRight.Controls.Add( this.CreateWebGroupBox() );
			divRight.Style.Add( "height", "260px" );

			table.Rows.Add( this.AddRow( divLeft, divMiddle, divRight ) );

			form.Controls.Add( table );
		}

		#endregion	// Web Controls

		#region clean-up

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion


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
			// Form1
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

/*
 * Builds the preview page for the "Editors" styling category. The constructor registers client
 * scripts, button images and two component roles, one for the text editors and one for the spell
 * checker dialog. AddWebControlsToForm later renders only the sections whose role is enabled. Each
 * Create method returns one editor with a fixed ID and sample value, applying
 * SetupAppStylingProperties before its final width or button settings. InitializeComponent only
 * sizes and lays out the panels the Windows Forms host uses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Shared;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSpellChecker;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	public class EditorsWebCanvas : WebCanvasBase
	{ 
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Kept as fields so AddWebControlsToForm can read each role's Enabled flag when it decides
		/// which table to render.
		/// </summary>
		private ComponentRoleInfo editorCRI;
		private ComponentRoleInfo spellCheckerCRI;

		#region Constructors
        /// <summary>
        /// InitializeComponent runs first, so the designer layout exists before the category,
        /// scripts, images and roles are set.
        /// </summary>
        public EditorsWebCanvas(AppStylistSupport appStylistSupport, bool debug) : base(appStylistSupport, debug)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Category = "Editors";

			this.ScriptFiles.Add ("ig_edit.js");
			this.ScriptFiles.Add ("ig_button.js");
			this.ScriptFiles.Add ("ig_spellcheckerdialog.js");

			// Each button image is registered twice: the "_01", "_11" and "_21" files under the
			// disabled group, and the "_0", "_1" and "_2" files under the normal group, both keyed
			// by the same button caption.
			this.RegisterImages(SR.GetString("WEC_DropDown"), "ig_edit_01.gif", SR.GetString("WEC_DisabledButtons"));
			this.RegisterImages(SR.GetString("WEC_SpinButtonUp"), "ig_edit_11.gif", SR.GetString("WEC_DisabledButtons"));
			this.RegisterImages(SR.GetString("WEC_SpinButtonDown"), "ig_edit_21.gif", SR.GetString("WEC_DisabledButtons"));
			this.RegisterImages(SR.GetString("WEC_DropDown"), "ig_edit_0.gif", SR.GetString("WEC_Buttons"));
			this.RegisterImages(SR.GetString("WEC_SpinButtonUp"), "ig_edit_1.gif", SR.GetString("WEC_Buttons"));
			this.RegisterImages(SR.GetString("WEC_SpinButtonDown"), "ig_edit_2.gif", SR.GetString("WEC_Buttons"));

			editorCRI = this.GetComponentRoleInfo (StyleInfoNames.Editor, typeof(WebTextEdit));
			// Unlike the editor role, this role is given two extra resource file names along with
			// its style name and control type.
			spellCheckerCRI = this.GetComponentRoleInfo (StyleInfoNames.ControlFrameStyle, typeof (WebSpellCheckerDialog), 
				"page_bg.jpg", 
				"button_silver.gif");

			this.ComponentRoles.Add (this.editorCRI);
			this.ComponentRoles.Add (this.spellCheckerCRI);

			this.PostScriptFile = "EditorsSetup.js";
			this.HelpKeyWord = "WebAppStylist_Editors.html";
		}
		#endregion //Constructors

		#region CreateWebTextEdit
		private WebTextEdit CreateTextEdit()
		{
			WebTextEdit edit = new WebTextEdit();
			edit.ID = "WebTextEdit";
			edit.JavaScriptFileName = "file:\\\\\\";
			edit.JavaScriptFileNameCommon = "file:\\\\\\";
			edit.Text = "Infragistics";
			// Width is assigned after SetupAppStylingProperties, so every editor ends at 160px
			// whatever width the setup call applies.
			this.SetupAppStylingProperties (edit);
			
			edit.Width = Unit.Pixel(160);

			return edit;
		}
		#endregion  // CreateWebTextEdit
		
		#region CreateWebCurrencyEdit
		private WebCurrencyEdit CreateWebCurrencyEdit()
		{
			WebCurrencyEdit edit = new WebCurrencyEdit();
			
			edit.ID = "WebCurrencyEdit";
			
			edit.JavaScriptFileName = "file:\\\\\\";
			
			edit.JavaScriptFileNameCommon = "file:\\\\\\";
			
			edit.Value = 100;
			this.SetupAppStylingProperties (edit);
			
			edit.Width = Unit.Pixel(160);
			
			return edit;
		}
		#endregion //CreateWebCurrencyEdit

		#region CreateWebDateTimeEdit
		private WebDateTimeEdit CreateWebDateTimeEdit()
		{
			WebDateTimeEdit edit = new WebDateTimeEdit();
			// Only the date/time, percent and numeric editors show spin buttons on the right; the
			// text, mask and currency editors keep their default buttons.
			edit.SpinButtons.Display = ButtonDisplay.OnRight;

			edit.ID = "WebDateTimeEdit";
			
			edit.JavaScriptFileName = "file:\\\\\\";
			
			edit.JavaScriptFileNameCommon = "file:\\\\\\";
			
			edit.Value = DateTime.Today;
			this.SetupAppStylingProperties (edit);
			edit.Width = Unit.Pixel(160);
			
			return edit;
		}
		#endregion //CreateWebDateTimeEdit

		#region CreateWebMaskEdit
		private WebMaskEdit CreateWebMaskEdit()
		{
			WebMaskEdit edit = new WebMaskEdit();
			
			edit.ID = "WebMaskEdit";
			
			edit.JavaScriptFileName = "file:\\\\\\";
			
			edit.JavaScriptFileNameCommon = "file:\\\\\\";
			
			edit.Value = "AppStyling";
			this.SetupAppStylingProperties (edit);

			edit.Width = Unit.Pixel(160);
			
			return edit;
		}
		#endregion //CreateWebMaskEdit
    
		#region CreateWebPercentEdit
		private WebPercentEdit CreateWebPercentEdit()
		{
			WebPercentEdit edit = new WebPercentEdit();

			edit.ID = "WebPercentEdit";
			edit.SpinButtons.Display = ButtonDisplay.OnRight;
			
			edit.JavaScriptFileName = "file:\\\\\\";

			edit.JavaScriptFileNameCommon = "file:\\\\\\";

			edit.Value = 100;
			this.SetupAppStylingProperties (edit);

			edit.Width = Unit.Pixel(160);
			
			return edit;
		}
		#endregion //CreateWebPercentEdit
		
		#region CreateWebNumericEdit
		private WebNumericEdit CreateWebNumericEdit()
		{
			WebNumericEdit edit = new WebNumericEdit();

			edit.ID = "WebNumericEdit";
			edit.SpinButtons.Display = ButtonDisplay.OnRight;
			// This is the only editor created disabled, so the preview also shows a disabled
			// editor.
			edit.Enabled = false;
			edit.JavaScriptFileName = "file:\\\\\\";
			edit.JavaScriptFileNameCommon = "file:\\\\\\";
			
			// Parses to the int 2011, which is then boxed into Value.
			edit.Value = int.Parse("2011");
			this.SetupAppStylingProperties (edit);
			edit.Width = Unit.Pixel(160);
			
			return edit;
		}
		#endregion //CreateWebNumericEdit

		#region CreateWebSpellCheckerDialog
		private WebSpellCheckerDialog CreateWebSpellCheckerDialog()
		{
			WebSpellCheckerDialog spellChecker = new WebSpellCheckerDialog();
			
			// ShowAddButton and ID are set after the setup call, so these values win over anything
			// it assigns; no width is forced here.
			this.SetupAppStylingProperties( spellChecker );
			spellChecker.ShowAddButton = ShowButton.OnRight;	
			spellChecker.ID = "WebSpellCheckerDialog";
			return spellChecker;
		}
		#endregion //CreateWebSpellCheckerDialog
	
		#region GetText
		/// <summary>
		/// The caption width matches the 160px editor width so each caption lines up over its
		/// column. The text is inserted into the HTML as is, which is why callers can pass markup
		/// such as "&amp;nbsp;".
		/// </summary>
		private string GetText( string text )
		{
			// The caption width matches the 160px editor width so each caption lines up over its
			// column. The text is inserted into the HTML as is, which is why callers can pass
			// markup such as "&nbsp;".
			return "<span style='width:160px; font-weight:bold; font-size:11px; font-family:verdana;'>" + text + "</span>";
		}
		#endregion //GetText
    
		#region CreateSpacer
		/// <summary>
		/// A fresh control is returned on every call because a single control instance can sit in
		/// only one parent.
		/// </summary>
		private LiteralControl CreateSpacer()
		{
			return new LiteralControl( "<div style='width:10px'>&nbsp;</div>" );
		}
		#endregion //CreateSpacer
	
		#region AddWebControlsToForm
		/// <summary>
		/// The base content is added first. The editor section then becomes a table of rows in the
		/// order captions, editors, 40px gap, repeated once, with five cells per row (caption or
		/// editor, spacer, caption or editor, spacer, caption or editor). If both roles are
		/// disabled, only the base content is rendered.
		/// </summary>
		protected override void AddWebControlsToForm(HtmlForm form)
		{
			base.AddWebControlsToForm (form);
			HtmlTable table = new HtmlTable();

			if ( this.editorCRI.Enabled )
			{               
				table.Rows.Add( this.AddRow(
					new LiteralControl( this.GetText("WebTextEdit") ),
					this.CreateSpacer(),
					new LiteralControl( this.GetText("WebMaskEdit") ),
					this.CreateSpacer(),
					new LiteralControl( this.GetText("WebCurrencyEdit") )
					) );
				
				table.Rows.Add( this.AddRow(
					this.CreateTextEdit(),
					this.CreateSpacer(),
					this.CreateWebMaskEdit(),
					this.CreateSpacer(),
					this.CreateWebCurrencyEdit()
					) );
				
				// A single-cell row that only adds 40px of vertical space between the two editor
				// groups.
				table.Rows.Add( this.AddRow(
					new LiteralControl( "<div style='height:40px'>&nbsp;</div>" ) ) );
				
				table.Rows.Add( this.AddRow(
					new LiteralControl( this.GetText("WebDateTimeEdit") ),
					this.CreateSpacer(),
					new LiteralControl( this.GetText("WebNumericEdit") ),
					this.CreateSpacer(),
					new LiteralControl( this.GetText("WebPercentEdit") )
					) );

				table.Rows.Add( this.AddRow(
					this.CreateWebDateTimeEdit(), 
					this.CreateSpacer(),
					this.CreateWebNumericEdit(),
					this.CreateSpacer(),
					this.CreateWebPercentEdit()
					) );

				table.Rows.Add( this.AddRow(
					new LiteralControl( "<div style='height:40px'>&nbsp;</div>" ) ) );

				form.Controls.Add( table );
			}

			if ( this.spellCheckerCRI.Enabled )
			{
				// The variable is reassigned, so the editor table already added to the form stays
				// as it is; the spell checker gets its own table with no spacing or padding.
				table = new HtmlTable();
				table.CellSpacing = 0;
				table.CellPadding = 0;

				table.Rows.Add( AddRow(
					new LiteralControl( this.GetText("WebSpellCheckerDialog") ) ) );

				// A bold caption holding only a non-breaking space leaves a blank line between the
				// caption and the dialog.
				table.Rows.Add( AddRow(
					new LiteralControl( this.GetText("&nbsp;") ) ) );

				table.Rows.Add( AddRow( 
					this.CreateWebSpellCheckerDialog() ) );

				form.Controls.Add( table );
			}
		}
		#endregion //AddWebControlsToForm

		#region Dispose
		/// <summary>
		/// Releases the container only on an explicit dispose and when it exists, then always lets
		/// the base class clean up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);

		}
		#endregion //Dispose

		#region InitializeComponent
		/// <summary>
		/// The three nested panels shrink by about one to two pixels at each level. Layout is
		/// suspended before the sizes change and resumed with false afterwards, so no layout pass
		/// runs between the individual assignments.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain
				.BeginInit();
			this.pnlMain
				.SuspendLayout();
			
			this.ultraGroupBox1
				.BeginInit();
			this.ultraGroupBox1
				.SuspendLayout();
			
			this.ultraGroupBox2
				.BeginInit();
			this.ultraGroupBox2
				.SuspendLayout();
			
			this.SuspendLayout();
			
			this.pnlMain
				.Size = new System.Drawing.Size(584, 362);
			
			this.pnlMain
				.Visible = true;
			
			this.ultraGroupBox1
				.Size = new System.Drawing.Size(582, 361);
			
			this.ultraGroupBox1
				.Visible = true;
			
			this.ultraGroupBox2
				.Size = new System.Drawing.Size(580, 360);
			
			this.ultraGroupBox2
				.Visible = true;
			
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			
			this.ClientSize = new System.Drawing.Size(634, 412);
			
			this.Controls
				.AddRange( new System.Windows.Forms.Control[] {
															  this.pnlMain
															  } 
                      );
			
			this.Location = new System.Drawing.Point(0, 0);
			
			this.Name = "NavigationWebCanvas";
			
			this.Text = "NavigationWebCanvas";
			
			this.pnlMain
				.EndInit();
			
			this.pnlMain
				.ResumeLayout(false);
			
			this.ultraGroupBox1
				.EndInit();
			
			this.ultraGroupBox1
				.ResumeLayout(false);
			
			this.ultraGroupBox2
				.EndInit();
			
			this.ultraGroupBox2
				.ResumeLayout(false);
			
			this.ResumeLayout(false);
		}
		#endregion //InitializeComponent
	}
}

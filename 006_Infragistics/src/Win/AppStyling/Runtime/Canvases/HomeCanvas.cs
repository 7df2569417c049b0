/*
 * Shows the start screen of the app stylist dialog: buttons to create or open a style library,
 * four numbered step labels, and a tree of recently used library files. The two-argument
 * constructor, Show or ShowDialog stores the dialog and options references, and one of them must
 * run before Load, because HomeCanvas_Load fills the tree from options. Each tree node is keyed by
 * a full path and shows only the file name, and clicking a node's link opens that path through the
 * dialog. UpdateRecentFilesList brings the tree in line with the options list without rebuilding
 * it.
 */
#region Using directives

using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTree;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	public class HomeCanvas : System.Windows.Forms.Form
	{
		#region Member Variables

		private System.Windows.Forms.Panel panelFill;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel lblGettingStarted;
		private Infragistics.Win.Misc.UltraButton btnNew;
		private Infragistics.Win.Misc.UltraButton btnOpen;
		private Infragistics.Win.UltraWinTree.UltraTree treRecentFiles;
		private Infragistics.Win.Misc.UltraLabel lblOpenRecentHeader;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepThree;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepTwo;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepOne;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepFour;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox6;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private System.ComponentModel.IContainer components;
		private AppStylistOptions options;
		private AppStylistDialog appStylistDialog;
		
		/// <summary>
		/// Runs the public constructor first, for designer setup and captions, then keeps the
		/// references that the load and click handlers use.
		/// </summary>
		internal HomeCanvas( AppStylistDialog appStylistDialog, AppStylistOptions options ) : this()
		{ 
			this.appStylistDialog = appStylistDialog;
			this.options			= options;
		}
        
		#endregion // Member Variables

		#region Constructor
        
		public HomeCanvas()
		{
			// InitializeComponent has to come first because LocalizeStrings writes into the
			// controls it creates.
			InitializeComponent();
			this.LocalizeStrings();
		}

		#endregion // Constructor

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns imageList1, which was created with this container, so disposing
				// the container also releases the image list.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose
        
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeCanvas));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.panelFill = new System.Windows.Forms.Panel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraPictureBox6 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblStepFour = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblStepOne = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblStepTwo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblStepThree = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblGettingStarted = new Infragistics.Win.Misc.UltraLabel();
			this.btnNew = new Infragistics.Win.Misc.UltraButton();
			this.btnOpen = new Infragistics.Win.Misc.UltraButton();
			this.treRecentFiles = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblOpenRecentHeader = new Infragistics.Win.Misc.UltraLabel();
			this.panelFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treRecentFiles)).BeginInit();
			this.SuspendLayout();
			// 
			// panelFill
			// 
			this.panelFill.Controls.Add(this.ultraGroupBox1);
			resources.ApplyResources(this.panelFill, "panelFill");
			this.panelFill.Name = "panelFill";
			this.panelFill.Resize += new System.EventHandler(this.panelFill_Resize);
			// 
			// ultraGroupBox1
			// 
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 291, 0, 44);
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.ultraGroupBox1.Appearance = appearance1;
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ultraGroupBox1.Controls.Add(this.ultraFormattedLinkLabel1);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox6);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox5);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox4);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox3);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox2);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
			this.ultraGroupBox1.Controls.Add(this.lblStepFour);
			this.ultraGroupBox1.Controls.Add(this.lblStepOne);
			this.ultraGroupBox1.Controls.Add(this.lblStepTwo);
			this.ultraGroupBox1.Controls.Add(this.lblStepThree);
			this.ultraGroupBox1.Controls.Add(this.lblGettingStarted);
			this.ultraGroupBox1.Controls.Add(this.btnNew);
			this.ultraGroupBox1.Controls.Add(this.btnOpen);
			this.ultraGroupBox1.Controls.Add(this.treRecentFiles);
			this.ultraGroupBox1.Controls.Add(this.lblOpenRecentHeader);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// ultraFormattedLinkLabel1
			// 
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "FontData|";
			this.ultraFormattedLinkLabel1.LinkAppearance = appearance2;
			resources.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.FormattedText;
			this.ultraFormattedLinkLabel1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.formattedLinkEditor_LinkClicked);
			// 
			// ultraPictureBox6
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "FontData|";
			this.ultraPictureBox6.Appearance = appearance3;
			this.ultraPictureBox6.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox6.Image = ((object)(resources.GetObject("ultraPictureBox6.Image")));
			resources.ApplyResources(this.ultraPictureBox6, "ultraPictureBox6");
			this.ultraPictureBox6.Name = "ultraPictureBox6";
			// 
			// ultraPictureBox5
			// 
			appearance4.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "FontData|";
			this.ultraPictureBox5.Appearance = appearance4;
			this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
			resources.ApplyResources(this.ultraPictureBox5, "ultraPictureBox5");
			this.ultraPictureBox5.Name = "ultraPictureBox5";
			// 
			// ultraPictureBox4
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "FontData|";
			this.ultraPictureBox4.Appearance = appearance5;
			this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
			resources.ApplyResources(this.ultraPictureBox4, "ultraPictureBox4");
			this.ultraPictureBox4.Name = "ultraPictureBox4";
			// 
			// ultraPictureBox3
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "FontData|";
			this.ultraPictureBox3.Appearance = appearance6;
			this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
			resources.ApplyResources(this.ultraPictureBox3, "ultraPictureBox3");
			this.ultraPictureBox3.Name = "ultraPictureBox3";
			// 
			// ultraPictureBox2
			// 
			appearance7.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance7, "appearance7");
			appearance7.ForceApplyResources = "FontData|";
			this.ultraPictureBox2.Appearance = appearance7;
			this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
			resources.ApplyResources(this.ultraPictureBox2, "ultraPictureBox2");
			this.ultraPictureBox2.Name = "ultraPictureBox2";
			// 
			// ultraPictureBox1
			// 
			resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
			this.ultraPictureBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			// 
			// lblStepFour
			// 
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColorDisabled = System.Drawing.Color.White;
			resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ForceApplyResources = "FontData|";
			this.lblStepFour.Appearance = appearance8;
			resources.ApplyResources(this.lblStepFour, "lblStepFour");
			this.lblStepFour.Name = "lblStepFour";
			this.lblStepFour.TabStop = true;
			// 
			// lblStepOne
			// 
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColorDisabled = System.Drawing.Color.White;
			resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
			resources.ApplyResources(appearance9, "appearance9");
			appearance9.ForceApplyResources = "FontData|";
			this.lblStepOne.Appearance = appearance9;
			resources.ApplyResources(this.lblStepOne, "lblStepOne");
			this.lblStepOne.Name = "lblStepOne";
			this.lblStepOne.TabStop = true;
			// 
			// lblStepTwo
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColorDisabled = System.Drawing.Color.White;
			resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
			resources.ApplyResources(appearance10, "appearance10");
			appearance10.ForceApplyResources = "FontData|";
			this.lblStepTwo.Appearance = appearance10;
			resources.ApplyResources(this.lblStepTwo, "lblStepTwo");
			this.lblStepTwo.Name = "lblStepTwo";
			this.lblStepTwo.TabStop = true;
			// 
			// lblStepThree
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColorDisabled = System.Drawing.Color.White;
			resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
			resources.ApplyResources(appearance11, "appearance11");
			appearance11.ForceApplyResources = "FontData|";
			this.lblStepThree.Appearance = appearance11;
			resources.ApplyResources(this.lblStepThree, "lblStepThree");
			this.lblStepThree.Name = "lblStepThree";
			this.lblStepThree.TabStop = true;
			// 
			// lblGettingStarted
			// 
			appearance12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
			appearance12.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance12, "appearance12");
			appearance12.ForceApplyResources = "FontData|";
			this.lblGettingStarted.Appearance = appearance12;
			resources.ApplyResources(this.lblGettingStarted, "lblGettingStarted");
			this.lblGettingStarted.Name = "lblGettingStarted";
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BorderColor = System.Drawing.Color.Transparent;
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(17, 17, 0, 0);
			appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			resources.ApplyResources(appearance13, "appearance13");
			resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
			appearance13.ForceApplyResources = "FontData|";
			this.btnNew.Appearance = appearance13;
			this.btnNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.BorderlessImage;
			appearance14.BorderColor = System.Drawing.Color.Transparent;
			appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "FontData|";
			this.btnNew.HotTrackAppearance = appearance14;
			this.btnNew.ImageSize = new System.Drawing.Size(20, 18);
			this.btnNew.Name = "btnNew";
			this.btnNew.ShowOutline = false;
			this.btnNew.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnNew.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnOpen
			// 
			resources.ApplyResources(this.btnOpen, "btnOpen");
			appearance15.BackColor = System.Drawing.Color.White;
			appearance15.BorderColor = System.Drawing.Color.Transparent;
			appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
			appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(20, 17, 0, 0);
			appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			resources.ApplyResources(appearance15, "appearance15");
			resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
			appearance15.ForceApplyResources = "FontData|";
			this.btnOpen.Appearance = appearance15;
			this.btnOpen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.BorderlessImage;
			appearance16.BorderColor = System.Drawing.Color.Transparent;
			appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
			resources.ApplyResources(appearance16, "appearance16");
			appearance16.ForceApplyResources = "FontData|";
			this.btnOpen.HotTrackAppearance = appearance16;
			this.btnOpen.ImageSize = new System.Drawing.Size(21, 18);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.ShowOutline = false;
			this.btnOpen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnOpen.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOpen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// treRecentFiles
			// 
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BorderColor = System.Drawing.Color.Transparent;
			appearance17.Image = ((object)(0));
			resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
			resources.ApplyResources(appearance17, "appearance17");
			appearance17.ForceApplyResources = "FontData|";
			this.treRecentFiles.Appearance = appearance17;
			this.treRecentFiles.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns;
			resources.ApplyResources(this.treRecentFiles, "treRecentFiles");
			this.treRecentFiles.ImageList = this.imageList1;
			this.treRecentFiles.Name = "treRecentFiles";
			_override1.ImageSize = new System.Drawing.Size(16, 16);
			_override1.NodeSpacingAfter = 1;
			_override1.NodeSpacingBefore = 1;
			_override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.treRecentFiles.Override = _override1;
			this.treRecentFiles.ShowLines = false;
			this.treRecentFiles.ShowRootLines = false;
			this.treRecentFiles.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.treRecentFiles.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Icon_NewLibrary.png");
			this.imageList1.Images.SetKeyName(1, "appStylist16.png");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			// 
			// lblOpenRecentHeader
			// 
			appearance18.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
			appearance18.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(appearance18, "appearance18");
			appearance18.ForceApplyResources = "FontData|";
			this.lblOpenRecentHeader.Appearance = appearance18;
			resources.ApplyResources(this.lblOpenRecentHeader, "lblOpenRecentHeader");
			this.lblOpenRecentHeader.Name = "lblOpenRecentHeader";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.panelFill);
			this.Name = "HomeCanvas";
			this.Load += new System.EventHandler(this.HomeCanvas_Load);
			this.panelFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treRecentFiles)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion // Component Designer generated code

		#region LocalizeStrings

		/// <summary>
		/// Captions come from the shared string table and replace any text applied from form
		/// resources; the step labels are formatted link labels, so their Value is set rather than
		/// Text.
		/// </summary>
		private void LocalizeStrings()
		{
            this.Text						  = Shared.SR.GetString( "Canvases_Home_Title");

			this.btnOpen.Text				  = Shared.SR.GetString( "Canvases_Home_OpenLibrary_Caption");
			this.btnNew.Text				  = Shared.SR.GetString( "Canvases_Home_CreateLibrary_Caption");

			this.lblGettingStarted.Text		  = Shared.SR.GetString( "Canvases_Home_GettingStarted_Caption");
			this.lblOpenRecentHeader.Text	  = Shared.SR.GetString( "Canvases_Home_OpenRecent_Caption");
			this.lblStepOne.Value			  = Shared.SR.GetString( "Canvases_Home_StepOne");	
			this.lblStepTwo.Value			  = Shared.SR.GetString( "Canvases_Home_StepTwo");
			this.lblStepThree.Value			  = Shared.SR.GetString( "Canvases_Home_StepThree");
			this.lblStepFour.Value			  = Shared.SR.GetString( "Canvases_Home_StepFour");
		}

		#endregion // LocalizeStrings	

		#region PopulateRecentFilesList
		
		/// <summary>
		/// Populates recently accessed open view library list
		/// </summary>
		internal void PopulateRecentFilesList()
		{
			// EndUpdate sits in the finally block so the tree resumes painting even if loading
			// throws.
			treRecentFiles.BeginUpdate();
			try
			{
				treRecentFiles.Nodes.Clear();

				// The options object checks its list before it is read here.
				options.VerifyRecentFiles();


				foreach ( string recentFile in options.RecentFiles )
				{
					FileInfo fi;

					fi = new System.IO.FileInfo( recentFile );
					try 
					{
						// The key is the full path and the text is just the name, so a path ending
						// in "\Styles\Blue.isl" shows as "Blue.isl". Any exception from Add is
						// swallowed, so that entry is skipped and the remaining paths are still
						// added.
						treRecentFiles.Nodes.Add( recentFile, fi.Name );
					}
					catch ( Exception ) { }
				}

				foreach ( UltraTreeNodeColumn col in treRecentFiles.ColumnSettings.RootColumnSet.Columns )
				{
					// Columns are sized after every node exists, so each width fits the longest
					// name.
					col.PerformAutoResize( ColumnAutoSizeMode.AllNodes );
				}
			}
			finally
			{
				treRecentFiles.EndUpdate();
			}
		}
		
		#endregion // PopulateRecentFilesList

		#region UpdateRecentFilesList
		/// <summary>
		/// Unlike PopulateRecentFilesList, this keeps existing nodes in place and only adds and
		/// removes nodes.
		/// </summary>
		internal void UpdateRecentFilesList()
		{
			UltraTreeNode node = null;

			treRecentFiles.BeginUpdate();
			try
			{
				options.VerifyRecentFiles();

				foreach( string libraryPath in options.RecentFiles )
				{
					node = treRecentFiles.GetNodeByKey( libraryPath );
					if ( null == node )
					{
						FileInfo fi = new System.IO.FileInfo( libraryPath );

						// Each new path goes in at index 0, so when several are new, later list
						// entries end up above earlier ones: new [A, B] gives B above A.
						node = treRecentFiles.Nodes.Insert ( 0, libraryPath, fi.Name );	
					}
				}

				// Now remove any nodes that are no longer in the recent file list
				for(int index = treRecentFiles.Nodes.Count - 1; index >= 0; index--)
				{
					// The loop walks backwards so that removing a node does not shift the indices
					// still to be visited.
					node = treRecentFiles.Nodes[index];

					string nodeKey = node.Key;

					bool   found = false;

					foreach( string libraryPath in options.RecentFiles )
					{
						// The comparison ignores case, so a node keyed "c:\a.isl" is kept when the
						// list holds "C:\A.isl".
						if ( 0 == String.Compare(nodeKey, libraryPath, true))
						{
							found = true;
						}
					}

					if ( false == found )
					{
						treRecentFiles.Nodes.Remove( node );
					}
				}

				foreach ( UltraTreeNodeColumn col in treRecentFiles.ColumnSettings.RootColumnSet.Columns )
				{
					col.PerformAutoResize( ColumnAutoSizeMode.AllNodes );
				}

			}
			finally
			{
				treRecentFiles.EndUpdate();
			}
		}
		#endregion // UpdateRecentFilesList

		#region ShowDialog

		internal System.Windows.Forms.DialogResult ShowDialog(  AppStylistDialog appStylistDialog 
										, AppStylistOptions options )
		{ 
			this.appStylistDialog = appStylistDialog;
			this.options			= options;

			// The dialog owns the modal window, so this form stays in front of it.
			return base.ShowDialog( appStylistDialog );
		} 
		
		#endregion // ShowDialog
        
		#region Show

		/// <summary>
		/// This is the modeless counterpart of ShowDialog and stores the same references before
		/// showing.
		/// </summary>
		internal void Show( AppStylistDialog appStylistDialog, AppStylistOptions options )
		{
			this.appStylistDialog = appStylistDialog;
			this.options			= options;

			this.Show();
		}

		#endregion // Show
        
		#region HomeCanvas_Load

		private void HomeCanvas_Load(object sender, System.EventArgs e)
		{
			// Disable AppStyling on this canvas since it is rendered using images
			AppStylistDialog.DisableAppStyling( this );
			
			this.treRecentFiles.ScrollBounds = ScrollBounds.None;

			// Single selection and a transparent node background repeat or extend the designer
			// override, so they hold after Load.
			this.treRecentFiles.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.treRecentFiles.Override.NodeAppearance.BackColor = Color.Transparent;  
			this.treRecentFiles.DrawFilter = new NoFocusRectDrawFilter();

			this.treRecentFiles.ImageList = this.imageList1;
			// Every node uses image 0 of imageList1, the entry keyed "Icon_NewLibrary.png".
			this.treRecentFiles.Override.NodeAppearance.Image = 0;
			// Nodes are rendered by ultraFormattedLinkLabel1, which is why its LinkClicked handler
			// receives tree nodes as context.
			this.treRecentFiles.Override.EditorComponent = this.ultraFormattedLinkLabel1;

			// Population runs after the tree is configured and needs options to be set already.
			this.PopulateRecentFilesList();

			// An 11-pixel Tahoma is set on the editor label after the nodes are in place.
			this.ultraFormattedLinkLabel1.Font = new System.Drawing.Font( "Tahoma", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
		}
        
		#endregion // HomeCanvas_Load
        
		#region formattedLinkEditor_LinkClicked

		private void formattedLinkEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// The label's own link handling is turned off; instead the clicked node's key, a full
			// path, is passed to the dialog.
			e.OpenLink = false;

			UltraTreeNode node = e.Context as UltraTreeNode;
			
			string filePath = node.Key;

			this.appStylistDialog.OpenStyleLibrary( filePath, false );
		}

		#endregion // formattedLinkEditor_LinkClicked
        
		#region btnOpen_Click
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// Both buttons delegate to the dialog, so appStylistDialog must already be set when
			// they are clicked.
			this.appStylistDialog.OpenStyleLibrary();
		}
		#endregion // btnOpen_Click

		#region btnNew_Click
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			this.appStylistDialog.ShowNewStyleLibraryWizard();
		}
		#endregion // btnNew_Click

		#region panelFill_Resize

		private void panelFill_Resize(object sender, System.EventArgs e)
		{
		}

		#endregion // panelFill_Resize
	}
}

/*
 * Builds a preview page for styling the web tab control. The constructor sets the category and
 * client script, collects four style states and the tab background image names into a component
 * role, registers two sets of scroll-button images, and attaches a TabCanvasOptions panel whose
 * changes go to a handler. When the form is built, AddWebControlsToForm places four tab controls,
 * one per orientation, in a three-row HTML table. Each comes from CreateWebTab, which reads the
 * panel's rounded-tabs and display-mode settings at that moment.
 */
using System;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Preview canvas for the tab component role.
	/// </summary>
	public class TabWebCanvas : WebCanvasBase
	{
		private System.ComponentModel.Container components = null;
		
		public TabWebCanvas(AppStylistSupport appStylistSupport, bool debug) : base(appStylistSupport, debug)
		{
			InitializeComponent();

			//Category name
			this.Category = "Tab";
			this.ScriptFiles.Add("ig_webtab.js");
			
			//the style states of the tabs
			AppStyleInfo[] appStyles               = new AppStyleInfo[4];
			appStyles[0]                           = StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Selected);
			appStyles[1]			               = StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Enabled);
			appStyles[2]						   = StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Hover);
			appStyles[3]						   = StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Disabled);

			//which components will accept this selected Style information			
			
			AppStyleInfoHelper styleInfo = new AppStyleInfoHelper(appStyles);	
			// Eight names: the bottom, top, left and right edge images for the normal state, then
			// the same four for hover.
			styleInfo.BackgroundImages = new string[]{"tab_bottom.gif", "tab_top.gif", "tab_left.gif", "tab_right.gif", 
														 "tab_bottom_hover.gif", "tab_top_hover.gif", "tab_left_hover.gif", "tab_right_hover.gif"};
			// Ties the style info to this Category and to the UltraWebTab type.
			ComponentRoleInfo crInfo = new ComponentRoleInfo(styleInfo, this.Category, typeof(UltraWebTab));
            ComponentRoles.Add(crInfo);	
    	
			//scroll Image Stuff
			this.RegisterImages(SR.GetString("WTC_Left"), "ig_tab_scroll0.gif", SR.GetString("WTC_StandardScroll"));         
			this.RegisterImages(SR.GetString("WTC_Right"), "ig_tab_scroll1.gif", SR.GetString("WTC_StandardScroll"));         
			this.RegisterImages(SR.GetString("WTC_LeftDisabled"), "ig_tab_scroll2.gif", SR.GetString("WTC_StandardScroll"));  
			this.RegisterImages(SR.GetString("WTC_RightDisabled"), "ig_tab_scroll3.gif", SR.GetString("WTC_StandardScroll"));
			
			this.RegisterImages(SR.GetString("WTC_Left"), "ig_tab_scrollXP0.gif", SR.GetString("WTC_XPScroll"));         
			this.RegisterImages(SR.GetString("WTC_Right"), "ig_tab_scrollXP1.gif", SR.GetString("WTC_XPScroll"));         
			this.RegisterImages(SR.GetString("WTC_LeftDisabled"), "ig_tab_scrollXP2.gif", SR.GetString("WTC_XPScroll"));  
			this.RegisterImages(SR.GetString("WTC_RightDisabled"), "ig_tab_scrollXP3.gif", SR.GetString("WTC_XPScroll"));
			
			// Comes after all eight RegisterImages calls; moving it earlier would attach the list
			// before they run.
			crInfo.ImageInfoList = this.ImageFiles;

			// CreateWebTab reads this panel, so it has to exist before the web controls are built.
			this.canvasOptions = new TabCanvasOptions();
			this.OptionsControl = this.canvasOptions;	
			
			this.canvasOptions.ValueChanged += new EventHandler(this.CanvasOptionsValue_Changed);

			this.PostScriptFile = "TabSetup.js";

			this.HelpKeyWord = "WebAppStylist_Tab.html";
		}
		
		TabCanvasOptions canvasOptions;
		
		/// <summary>
		/// Builds one preview tab control for the given orientation: captions arranged so a second
		/// row appears, a disabled tab, then a height and ID chosen by orientation and the options
		/// from the panel.
		/// </summary>
		private UltraWebTab CreateWebTab(TabOrientation tabOrientation)
		{
			UltraWebTab ultraWebTab	= new UltraWebTab();
			ultraWebTab.Height = Unit.Pixel(400); //because of the rounded images...
			ultraWebTab.Width  = Unit.Pixel(600); //because of the XP style

			//the tab orientation
			ultraWebTab.TabOrientation = tabOrientation;
			
			//tabs between the pages...
			string location = ultraWebTab.TabOrientation.ToString();

			// Side orientations get two tabs, the second starting a new row; top and bottom get
			// five with a break at the fourth, so TopLeft shows tabs 1 to 3, then 4, 5 and the
			// disabled tab.
			if (location.StartsWith("Right") || location.StartsWith("Left"))
			{
				ultraWebTab.Tabs.Add(new Tab(SR.GetString("TabWebCanvas_First") + " " + SR.GetString("AppStylistDialog_CanvasText_Tab")));
				// Tabs.Add returns the new index, which is used to fetch the item back and set
				// NextRow.
				TabItem tab = (TabItem)ultraWebTab.Tabs[ultraWebTab.Tabs.Add(new Tab(SR.GetString("TabWebCanvas_Second") + " " + SR.GetString("AppStylistDialog_CanvasText_Tab")))];
				tab.NextRow = true;
			}
			else
			{
				ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_Tab") + "1"));
				ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_Tab") + "2"));
				ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_Tab") + "3")); 
				TabItem tab = (TabItem)ultraWebTab.Tabs[ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_Tab") + "4"))];
				tab.NextRow = true;
				ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_Tab") + "5"));
			}
			Tab disabledTab = (Tab)ultraWebTab.Tabs[ultraWebTab.Tabs.Add(new Tab(SR.GetString("AppStylistDialog_CanvasText_DisabledTab")))];
			disabledTab.Enabled = false;
			
			ultraWebTab.JavaScriptFileName = "file:\\\\\\";
			ultraWebTab.JavaScriptFileNameCommon = "file:\\\\\\"; 

			//Attach AppStyleProperties
			this.SetupAppStylingProperties(ultraWebTab);

			//Set ID...
			if (location.StartsWith("Top"))
			{				
				// The 400-pixel starting height is replaced here: 100 for top and bottom, 125 for
				// the sides; the 600-pixel width stays.
				ultraWebTab.Height = Unit.Pixel(100);
				ultraWebTab.ID = "UltraWebTab_Top";
			}
			else if (location.StartsWith("Bottom"))
			{
				ultraWebTab.Height = Unit.Pixel(100);
				ultraWebTab.ID = "UltraWebTab_Bottom";
			}
			else if (location.StartsWith("Right"))
			{
				ultraWebTab.Height = Unit.Pixel(125);
				ultraWebTab.ID = "UltraWebTab_Right";
			}
			else if (location.StartsWith("Left"))
			{
				ultraWebTab.Height = Unit.Pixel(125);
				ultraWebTab.ID = "UltraWebTab_Left";
			}

			//the rounded tab option
			if (this.canvasOptions.RoundedTabs)
			{
				// Only set when the box is checked; otherwise the control keeps its own fill
				// style.
				ultraWebTab.RoundedImage.FillStyle = RoundedImageStyle.FileBased;
			}
			
			//the Display Mode
			ultraWebTab.DisplayMode = this.canvasOptions.DisplayMode;
			
			return ultraWebTab;
		}

		protected override void AddWebControlsToForm(HtmlForm form)
		{
			// The base content goes into the form before the tab table.
			base.AddWebControlsToForm(form);

			// Three rows: TopLeft above, LeftBottom and RightBottom stacked in one cell with a
			// line break, and BottomLeft below.
			HtmlTable table = new HtmlTable();

			//top...
			table.Controls.Add(this.AddRow(new System.Web.UI.Control[] { 
                                           this.CreateWebTab(TabOrientation.TopLeft)})); 

			
			//in the middle
			HtmlTableCell tableCell = new HtmlTableCell();
			tableCell.Controls.Add(this.CreateWebTab(TabOrientation.LeftBottom));
			tableCell.Controls.Add(new LiteralControl("<br/>"));
			tableCell.Controls.Add(this.CreateWebTab(TabOrientation.RightBottom));
			
			HtmlTableRow tableRow = new HtmlTableRow();
			tableRow.Controls.Add(tableCell);

			table.Controls.Add(tableRow);
			//at the bottom
			table.Controls.Add(this.AddRow(new System.Web.UI.Control[] { 
                                           this.CreateWebTab(TabOrientation.BottomLeft)})); 
			form.Controls.Add(table);	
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

/*
 * Describes the WebTab control to the AppStylist through explicit ISupportAppStylist members: its
 * images, its directories and its control type, plus a preview page of four tab controls. The
 * constructor creates one tab control and one WebTabCanvasOptions panel. The panel is handed out
 * through CanvasOptions, and its checkbox values are read each time AddControlsToFormForRender
 * runs, so the preview follows whatever is ticked at that moment. The style, category, directory
 * and script path members return the base class values. DefaultImageInfo and EmbeddedBGImageNames
 * build a new array on every read.
 */
namespace Infragistics.Web.AppStylist
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Infragistics.Web.UI.Framework.AppStyling;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.LayoutControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Represents an Infragistics WebTab control AppStylist
    /// </summary>
    public class WebTab : BaseControl, ISupportAppStylist
    {
        #region Private

        /// <summary>
        /// Passed to SetupControl in the constructor and used for its runtime type in ControlTypes;
        /// the preview page builds its own separate tab controls.
        /// </summary>
        private Infragistics.Web.UI.LayoutControls.WebTab _tab;
        /// <summary>
        /// Created once per instance. The same object is returned by CanvasOptions and is read when
        /// the preview is built.
        /// </summary>
        private WebTabCanvasOptions _canvasOptions;

        #endregion Private

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public WebTab() : base() 
        {
            this._tab = new Infragistics.Web.UI.LayoutControls.WebTab();
            this._canvasOptions = new WebTabCanvasOptions();
            SetupControl(this._tab);
        }


        #endregion //Constructor

        #region ISupportAppStylist Members

        /// <summary>
        /// Fills the given form with a ScriptManager and four 200 by 140 pixel WebTab controls with
        /// different display modes and tab counts (3, 6, 7 and 3), arranged in a two-by-two table.
        /// Canvas option flags are read again on every call, so calling again after a checkbox
        /// changes gives controls with the new settings.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {            
            // One resource manager serves every lookup in this method; the item text and content
            // strings are fetched once and reused for all four controls.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(strings));
            //add ScriptManager
            ScriptManager sm = new ScriptManager();
            // The ScriptManager is added to the form before the table holding the tab controls, so
            // it comes earlier in the control tree than the ASP.NET AJAX controls that depend on
            // it.
            form.Controls.Add(sm);

            // Tab 1
            Infragistics.Web.UI.LayoutControls.WebTab tab1 = new Infragistics.Web.UI.LayoutControls.WebTab();
            tab1.ID = "WebTab1";
            tab1.Width = Unit.Pixel(200);
            tab1.Height = Unit.Pixel(140);            

            // tabItemText and tabItemContent are used as format strings, with a placeholder filled
            // by the one-based item number. Only newTabText gets a fallback value.
            string tabItemText = resources.GetString("WebTab_TabItemText");
            string tabItemContent = resources.GetString("WebTab_TabItemContent");
            string newTabText = resources.GetString("WebTab_NewTabText");
            // A null or empty resource value falls back to the literal text, so the add-new item
            // always has a caption.
            if (String.IsNullOrEmpty(newTabText))
            {
                newTabText = "New Tab";
            }

            // Each of the four canvas checkboxes maps to one property here, so toggling a checkbox
            // changes only that feature in the preview.
            tab1.CloseButton.Enabled = this._canvasOptions.CloseButton;
            tab1.AddNewTabItem.Enabled = this._canvasOptions.AddNewTabButton;
            tab1.ContentPane.RoundedBackground.Enabled = this._canvasOptions.RoundedBackground;
            tab1.EnableOverlappingTabs = this._canvasOptions.Overlap;
            // Scroll buttons and growing text are set on tab1 and tab4 only; tab2 and tab3 keep
            // the control's defaults for overflow.
            tab1.TabsOverflow = TabsOverflow.ScrollButtons;
            tab1.TextOverflow = TabTextOverflow.Grow;
            tab1.AddNewTabItem.TextForNewTab = newTabText;

            // Item i gets number i + 1, so the first pass (i = 0) formats both text and content
            // with 1.
            for (int i = 0; i < 3; i++)
            {
                ContentTabItem tab = new ContentTabItem();
                tab.Text = String.Format(tabItemText, i + 1);
                tab1.Tabs.Add(tab);
				// The content literal is added to the item after the item is placed in Tabs, so
				// each item ends up holding one literal with its own number.
				tab.Controls.Add(new LiteralControl(String.Format(tabItemContent, i+1)));
            }
            // Names a client-side function that runs when the control initializes. A function with
            // this exact name has to exist in the rendered page's script.
            tab1.ClientEvents.Initialize = "WebTab_Init";

            // Tab 2
            Infragistics.Web.UI.LayoutControls.WebTab tab2 = new Infragistics.Web.UI.LayoutControls.WebTab();
            tab2.ID = "WebTab2";
            tab2.Width = Unit.Pixel(200);
            tab2.Height = Unit.Pixel(140);

            // Centered horizontal tabs, with six items in the same 200 pixel width, show how the
            // style looks when tabs crowd the strip.
            tab2.DisplayMode = TabDisplayMode.Horizontal_Centered;                         
            tab2.ContentPane.RoundedBackground.Enabled = this._canvasOptions.RoundedBackground;
            tab2.CloseButton.Enabled = this._canvasOptions.CloseButton;
            tab2.AddNewTabItem.Enabled = this._canvasOptions.AddNewTabButton;
            tab2.EnableOverlappingTabs = this._canvasOptions.Overlap;
            tab2.AddNewTabItem.TextForNewTab = newTabText;

            for (int i = 0; i < 6; i++)
            {
                ContentTabItem tab = new ContentTabItem();
                tab.Text = String.Format(tabItemText, i + 1);
                tab2.Tabs.Add(tab);
                tab.Controls.Add(new LiteralControl(String.Format(tabItemContent, i + 1)));
            }
            tab2.ClientEvents.Initialize = "WebTab_Init";

            // Tab 3
            Infragistics.Web.UI.LayoutControls.WebTab tab3 = new Infragistics.Web.UI.LayoutControls.WebTab();
            tab3.ID = "WebTab3";
            tab3.Width = Unit.Pixel(200);
            tab3.Height = Unit.Pixel(140);
            

            // Multi-row layout. Here the add-new item's Enabled state is not taken from the canvas
            // options; only its caption is set.
            tab3.DisplayMode = TabDisplayMode.Horizontal_MultiRow;
            tab3.ContentPane.RoundedBackground.Enabled = this._canvasOptions.RoundedBackground;
            tab3.CloseButton.Enabled = this._canvasOptions.CloseButton;
            tab3.EnableOverlappingTabs = this._canvasOptions.Overlap;
            tab3.AddNewTabItem.TextForNewTab = newTabText;
            for (int i = 0; i < 7; i++)
            {
                ContentTabItem tab = new ContentTabItem();
                tab.Text = String.Format(tabItemText, i + 1);
                tab3.Tabs.Add(tab);
                // NextRow is true for i = 2 and i = 5, which flags the third and sixth of the
                // seven items.
                tab.NextRow = i == 2 || i == 5;
                tab.Controls.Add(new LiteralControl(String.Format(tabItemContent, i + 1)));
            }
            tab3.ClientEvents.Initialize = "WebTab_Init";

            // Tab 4
            Infragistics.Web.UI.LayoutControls.WebTab tab4 = new Infragistics.Web.UI.LayoutControls.WebTab();
            tab4.ID = "WebTab4";
            tab4.Width = Unit.Pixel(200);
            tab4.Height = Unit.Pixel(140);

            // Uses the same settings as tab1, except for the leading margin on each item.
            tab4.ContentPane.RoundedBackground.Enabled = this._canvasOptions.RoundedBackground;
            tab4.CloseButton.Enabled = this._canvasOptions.CloseButton;
            tab4.AddNewTabItem.Enabled = this._canvasOptions.AddNewTabButton;
            tab4.EnableOverlappingTabs = this._canvasOptions.Overlap;
            tab4.TabsOverflow = TabsOverflow.ScrollButtons;
            tab4.TextOverflow = TabTextOverflow.Grow;
            tab4.AddNewTabItem.TextForNewTab = newTabText;

            for (int i = 0; i < 3; i++)
            {
                ContentTabItem tab = new ContentTabItem();
                tab.Text = String.Format(tabItemText, i + 1);
                tab.MarginLeading = Unit.Pixel(7);  //for offset to image ; removing the spicified text indentation
                tab4.Tabs.Add(tab);
                tab.Controls.Add(new LiteralControl(String.Format(tabItemContent, i + 1)));
            }
            tab4.ClientEvents.Initialize = "WebTab_Init";

            // assemble
            HtmlTable tbl = new HtmlTable();
            // A two-by-two grid with 5 pixel cell padding: the first row holds tab1 and tab2, the
            // second row holds tab3 and tab4.
            tbl.CellPadding = 5;

            HtmlTableRow tr = new HtmlTableRow();
            HtmlTableCell td1 = new HtmlTableCell();
            HtmlTableCell td2 = new HtmlTableCell();

            tbl.Controls.Add(tr);
            tr.Controls.Add(td1);
            tr.Controls.Add(td2);
            
            HtmlTableRow tr2 = new HtmlTableRow();
            HtmlTableCell td21 = new HtmlTableCell();
            HtmlTableCell td22 = new HtmlTableCell();

            tbl.Controls.Add(tr2);
            tr2.Controls.Add(td21);
            tr2.Controls.Add(td22);
            
            td1.Controls.Add(tab1);
            td2.Controls.Add(tab2);
            td21.Controls.Add(tab3);
            td22.Controls.Add(tab4);
            
            // The table is appended after the ScriptManager, which keeps the ScriptManager first
            // in the form.
            form.Controls.Add(tbl);           
        }

        /// <summary>
        /// Lists the replaceable button images as triplets of a state label, an image file name and
        /// a description, all labels and descriptions coming from resources.
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(strings));

                // There are twelve entries: default and hover for close and for add, then default,
                // hover, pressed and disabled for scroll left and for scroll right.
                Triplet[] tri = {  
							new Triplet(resources.GetString("Button_Default"), "igtab_close.gif", resources.GetString("WebTab_CloseTab")),                                        
							new Triplet(resources.GetString("Button_Hover"), "igtab_closeHov.gif", resources.GetString("WebTab_CloseHoverTab")),                                        
							new Triplet(resources.GetString("Button_Default"), "igtab_add.gif", resources.GetString("WebTab_AddTab")),                                        
							new Triplet(resources.GetString("Button_Hover"), "igtab_addHov.gif", resources.GetString("WebTab_AddHoverTab")),                                        
							new Triplet(resources.GetString("Button_Default"), "igtab_scrollLeft.gif", resources.GetString("WebTab_ScrollLeft")),                                        
							new Triplet(resources.GetString("Button_Hover"), "igtab_scrollLeftHov.gif", resources.GetString("WebTab_ScrollLeftHover")),                                        
							new Triplet(resources.GetString("Button_Pressed"), "igtab_scrollLeftPres.gif", resources.GetString("WebTab_ScrollLeftPressed")),                                        
							new Triplet(resources.GetString("Button_Disabled"), "igtab_scrollLeftDis.gif", resources.GetString("WebTab_ScrollLeftDisabled")),                                        
							new Triplet(resources.GetString("Button_Default"), "igtab_scrollRight.gif", resources.GetString("WebTab_ScrollRight")),                                        
							new Triplet(resources.GetString("Button_Hover"), "igtab_scrollRightHov.gif", resources.GetString("WebTab_ScrollRightHover")),                                        
							new Triplet(resources.GetString("Button_Pressed"), "igtab_scrollRightPres.gif", resources.GetString("WebTab_ScrollRightPressed")),                                        
							new Triplet(resources.GetString("Button_Disabled"), "igtab_scrollRightDis.gif", resources.GetString("WebTab_ScrollRightDisabled"))                                        
						};

                return tri;
            }
        }

        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            // The style, category, directory and script path members below all return the base
            // class values unchanged.
            get { return base.StyleInfo; }
        }

        string ISupportAppStylist.CategoryName
        {
            get
            {
                return base.CategoryName;
            }
        }

        string ISupportAppStylist.EmbeddedCssFileDir 
        {
            get
            {
                return base.EmbeddedCssFileDir;
            }
        }

        //// This method returns a list of all background images needed to render this component in an HTML page.
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get
            {
                // Twenty file names are listed; THLeft appears as both a .gif and a .png file.
                string[] files = {"igtab_THBorder.gif",
                                    "igtab_THCenter.jpg",
                                    "igtab_THCenterDis.gif",
                                    "igtab_THCenterHov.gif",
                                    "igtab_THCenterSel.gif",
                                    "igtab_THContentBackground.jpg",
                                    "igtab_THLeft.gif",
                                    "igtab_THLeft.png",
                                    "igtab_THLeftDis.gif",
                                    "igtab_THLeftHov.gif",
                                    "igtab_THLeftSel.gif",
                                    "igtab_THRight.gif",
                                    "igtab_THRightDis.gif",
                                    "igtab_THRightHov.gif",
                                    "igtab_THRightSel.gif",
                                    "igtab_TRoundCorners.gif",
                                    "igtab_TRoundFill.gif",
                                    "igtab_TRoundLeftRight.gif",
                                    "igtab_TRoundTopBot.gif",
                                    "igtab_HolderBorder.gif"
                            };
                return files;
            }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get 
            {
                return base.EmbeddedBGImagesDir; 
            }
        }
        
        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get
            {
                return base.DefaultImageEmbeddedDir;
            }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get
            {
                return base.ShortcutScriptFilePath;
            }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get 
            {
                List<Type> types = new List<Type>();
                // The list holds exactly one entry, the runtime type of the control created in the
                // constructor.
                types.Add(this._tab.GetType());
                return types;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // Returns the same panel instance on every read, so a listener attached to its
            // ValueChanged event stays attached.
            get { return this._canvasOptions; }
        }

        #endregion
    }
}

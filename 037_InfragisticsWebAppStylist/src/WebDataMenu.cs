/*
 * Wraps an Infragistics WebDataMenu so it can be used through ISupportAppStylist, and builds a
 * preview page from four differently configured menus. The constructor creates one menu and hands
 * it to SetupControl; ControlTypes later reads only that menu's runtime type.
 * AddControlsToFormForRender is the rendering path. It adds a ScriptManager, then creates four
 * separate menus. Their items come from InitMenuItems, or from InitScrollableMenuItems, which
 * calls FillSampleData once per top-level item. The menus are laid out in an HTML table beside
 * localized headings. The other interface members return a fixed category name, inherited style
 * info and directories, empty arrays or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.Misc;
using Infragistics.Web.UI.NavigationControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI;
using System.ComponentModel;
using System.Web.UI;
using WebDataMenuNS = Infragistics.Web.UI.NavigationControls;

namespace Infragistics.Web.AppStylist
{
    public class WebDataMenu : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// Created once per wrapper instance. Only its runtime type is read back, by ControlTypes;
        /// the preview menus built in AddControlsToFormForRender are separate instances, not this
        /// one.
        /// </summary>
        WebDataMenuNS.WebDataMenu _menu;

        public WebDataMenu()
        {
            _menu = new WebDataMenuNS.WebDataMenu();
            // The menu is assigned to the field before this call, so both the base class and
            // ControlTypes see the same instance.
            SetupControl(_menu);
        }

        #region ISupportAppStylist Members

        UI.Framework.AppStyling.AppStyleInfo ISupportAppStylist.StyleInfo
        {
            // Explicit interface implementation: callers reach this StyleInfo only through an
            // ISupportAppStylist reference, and it simply forwards the value inherited from
            // BaseControl.
            get { return this.StyleInfo; }
        }

        string ISupportAppStylist.CategoryName
        {
            // Literal constant, not taken from the resources, unlike the headings and item texts
            // built below.
            get { return "WebDataMenu"; }
        }

        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            // The ScriptManager goes into the form before any menu or the table, so it precedes
            // the Infragistics AJAX controls on the page, which need one present.
            ScriptManager sm = new ScriptManager();
            form.Controls.Add(sm);

            // Supplies the localized heading texts used when the table is filled in below.
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(strings));

            // Vertical menu with group animation switched off and scrolling disabled; the duration
            // and type are still set on its group settings.
            WebDataMenuNS.WebDataMenu dataMenu1 = new WebDataMenuNS.WebDataMenu();
            dataMenu1.ID = "WebDataMenuV";
            // Names a client-side initialize handler that the rendered page has to provide; the
            // three horizontal menus share "wdmHorizontalInit".
            dataMenu1.ClientEvents.Initialize = "wdmVerticalInit";
            dataMenu1.GroupSettings.Orientation = Orientation.Vertical;
            dataMenu1.GroupSettings.EnableAnimation = false;
            dataMenu1.GroupSettings.AnimationDuration = 500;
            dataMenu1.GroupSettings.AnimationType = AnimationType.Linear;
            dataMenu1.EnableScrolling = false;

            // Each call builds a fresh item tree directly into the given collection, so every menu
            // gets its own items.
            InitMenuItems(dataMenu1.Items, form);

            // Full-width horizontal menu whose groups open with a linear-slide animation, duration
            // 500.
            WebDataMenuNS.WebDataMenu dataMenu2 = new WebDataMenuNS.WebDataMenu();
            dataMenu2.ID = "WebDataMenuH";
            dataMenu2.ClientEvents.Initialize = "wdmHorizontalInit";
            dataMenu2.GroupSettings.Orientation = Orientation.Horizontal;
            dataMenu2.GroupSettings.AnimationType = AnimationType.LinearSlide;
            dataMenu2.GroupSettings.AnimationDuration = 500;
            dataMenu2.GroupSettings.EnableAnimation = true;
            dataMenu2.Width = new System.Web.UI.WebControls.Unit("100%");
            dataMenu2.EnableScrolling = false;

            InitMenuItems(dataMenu2.Items, form);

            // Configured like the horizontal menu above, but its top-level items then override
            // their own group settings.
            WebDataMenuNS.WebDataMenu dataMenu3 = new WebDataMenuNS.WebDataMenu();
            dataMenu3.ID = "WDM_AH";
            dataMenu3.ClientEvents.Initialize = "wdmHorizontalInit";
            dataMenu3.GroupSettings.Orientation = Orientation.Horizontal;
            dataMenu3.GroupSettings.AnimationType = AnimationType.LinearSlide;
            dataMenu3.GroupSettings.AnimationDuration = 500;
            dataMenu3.GroupSettings.EnableAnimation = true;
            dataMenu3.Width = new System.Web.UI.WebControls.Unit("100%");
            dataMenu3.EnableScrolling = false;

            InitMenuItems(dataMenu3.Items, form);
            // Only the top-level items are visited, so only their child groups change. They get
            // horizontal orientation, a shorter duration of 200 instead of 500, and sinusoidal
            // easing. InitMenuItems builds just two levels, so this covers every drop-down.
            foreach (DataMenuItem item in dataMenu3.Items)
            {
                item.GroupSettings.Orientation = Orientation.Horizontal;
                item.GroupSettings.EnableAnimation = true;
                item.GroupSettings.AnimationDuration = 200;
                item.GroupSettings.AnimationType = AnimationType.LinearSlide;
                item.GroupSettings.AnimationEquationType = AnimationEquationType.Sinusoidal;
            }

            // Scrolling menu: EnableScrolling is true and the width is fixed at 300px, while
            // InitScrollableMenuItems gives it 16 top-level items.
            WebDataMenuNS.WebDataMenu dataMenu4 = new WebDataMenuNS.WebDataMenu();
            dataMenu4.ID = "wdmScrolling";
            dataMenu4.ClientEvents.Initialize = "wdmHorizontalInit";
            dataMenu4.GroupSettings.Orientation = Orientation.Horizontal;
            dataMenu4.GroupSettings.AnimationType = AnimationType.LinearSlide;
            dataMenu4.GroupSettings.AnimationDuration = 800;
            dataMenu4.GroupSettings.EnableAnimation = true;
            dataMenu4.EnableScrolling = true;
            dataMenu4.Width = new System.Web.UI.WebControls.Unit("300px");

            this.InitScrollableMenuItems(dataMenu4.Items);

            // Repeats the menu-wide 800 duration and linear slide on each top-level item's own
            // group settings.
            foreach (DataMenuItem item in dataMenu4.Items)
            {
                item.GroupSettings.EnableAnimation = true;
                item.GroupSettings.AnimationDuration = 800;
                item.GroupSettings.AnimationType = AnimationType.LinearSlide;
            }

            // Build the content
            HtmlTable table = new HtmlTable();

            HtmlTableRow r2 = new HtmlTableRow();
            HtmlTableRow r6 = new HtmlTableRow();
            HtmlTableRow r7 = new HtmlTableRow();
            HtmlTableRow r8 = new HtmlTableRow();

            // Spacer row: a single cell spanning two columns, matching the label-plus-menu cell
            // pair of each menu row, with a fixed 100px height.
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell cellEmpty = new HtmlTableCell();
            cellEmpty.ColSpan = 2;
            cellEmpty.Style.Add(HtmlTextWriterStyle.Height, "100px");
            cellEmpty.InnerHtml = "<h4><br/><br/><br/></h4>";
            row.Controls.Add(cellEmpty);

            HtmlTableCell cell1 = new HtmlTableCell();

            // Heading cells are fixed at 150px; the menu cells next to them get no width, so the
            // horizontal menus' 100% width is relative to what remains.
            HtmlTableCell cellVer = new HtmlTableCell();
            cellVer.Style.Add(HtmlTextWriterStyle.Width, "150px");

            HtmlTableCell cellHor = new HtmlTableCell();
            cellHor.Style.Add(HtmlTextWriterStyle.Width, "150px");

            HtmlTableCell cell2 = new HtmlTableCell();

            HtmlTableCell cell5 = new HtmlTableCell();
            cell5.Style.Add(HtmlTextWriterStyle.Width, "150px");

            HtmlTableCell cell6 = new HtmlTableCell();

            HtmlTableCell cellScroll = new HtmlTableCell();
            cellScroll.Style.Add(HtmlTextWriterStyle.Width, "150px");

            HtmlTableCell cell8 = new HtmlTableCell();

            table.Controls.Add(r2);
            table.Controls.Add(row);
            table.Controls.Add(r6);
            table.Controls.Add(row);
            table.Controls.Add(r7);
            table.Controls.Add(row);
            table.Controls.Add(r8);

            // Each menu row holds the heading cell first and the menu cell second.
            r2.Controls.Add(cellVer);
            r2.Controls.Add(cell1);
            r6.Controls.Add(cellHor);
            r6.Controls.Add(cell2);
            cell1.Controls.Add(dataMenu1);

            // GetString returns null for a missing key, and concatenating null gives an empty
            // string, so a missing key yields an empty h4 instead of an exception.
            cellVer.InnerHtml = "<h4>" + resources.GetString("WebDataMenu_Vertical") + "</h4>";
            cellHor.InnerHtml = "<h4>" + resources.GetString("WebDataMenu_Horizontal") + "</h4>";

            cell2.Controls.Add(dataMenu2);

            cell5.InnerHtml = "<h4>" + resources.GetString("WebDataMenu_HorizontalAll") + "</h4>";

            cell6.Controls.Add(dataMenu3);

            r7.Controls.Add(cell5);
            r7.Controls.Add(cell6);

            cellScroll.InnerHtml = "<h4>" + resources.GetString("WebDataMenu_Scrollable") + "</h4>";

            cell8.Controls.Add(dataMenu4);

            r8.Controls.Add(cellScroll);
            r8.Controls.Add(cell8);

            // The table is the last control added, so it renders after the ScriptManager.
            form.Controls.Add(table);
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // No background images: an empty array is returned, not null.
            get { return new string[0]; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }

        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            // No default images for this control, again as an empty array.
            get { return new Triplet[0]; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return ShortcutScriptFilePath; }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return DefaultImageEmbeddedDir; }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // No canvas options control is offered for the menu.
            get { return null; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // A new list is built on every get, holding one entry: the runtime type of the
                // wrapped menu.
                List<Type> types = new List<Type>();
                types.Add(_menu.GetType());
                return types;
            }
        }

        /// <summary>
        /// Builds three top-level items (file, edit, help), each with child items. Top-level items
        /// pass an empty image URL; children pass URLs of embedded png resources. The form is only
        /// used to reach Page.ClientScript, so it must already belong to a Page when this runs.
        /// </summary>
        private void InitMenuItems(WebDataMenuNS.DataMenuItemCollection items, HtmlForm form)
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(strings));

            // Now add the children
            DataMenuItem file = new DataMenuItem(resources.GetString("WebDataMenu_ItemFile"), string.Empty, string.Empty, string.Empty, resources.GetString("WebDataMenu_ItemFileToolTip"));
            // The parent is added to the collection before its children, and the order of these
            // top-level adds sets the display order.
            items.Add(file);
            // GetWebResourceUrl resolves the embedded resource by name in the assembly of
            // this.GetType(). The name must match a web resource registered for that assembly.
            file.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemNew"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmNew.png"), resources.GetString("WebDataMenu_ItemNewToolTip")));
            file.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemOpen"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmOpen.png"), resources.GetString("WebDataMenu_ItemOpenToolTip")));
            file.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemSave"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmSave.png"), resources.GetString("WebDataMenu_ItemSaveToolTip")));
            file.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemClose"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmClose.png"), resources.GetString("WebDataMenu_ItemCloseToolTip")));

            DataMenuItem edit = new DataMenuItem(resources.GetString("WebDataMenu_ItemEdit"), string.Empty, string.Empty, string.Empty, resources.GetString("WebDataMenu_ItemEditToolTip"));
            items.Add(edit);
            edit.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemCut"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmCut.png"), resources.GetString("WebDataMenu_ItemCutToolTip")));
            edit.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemCopy"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmCopy.png"), resources.GetString("WebDataMenu_ItemCopyToolTip")));
            edit.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemPaste"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmPaste.png"), resources.GetString("WebDataMenu_ItemPasteToolTip")));

            DataMenuItem help = new DataMenuItem(resources.GetString("WebDataMenu_ItemHelp"), string.Empty, string.Empty, string.Empty, resources.GetString("WebDataMenu_ItemHelpToolTip"));
            items.Add(help);
            help.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemFind"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmSearch.png"), resources.GetString("WebDataMenu_ItemFindToolTip")));
            help.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemReplace"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmFind.png"), resources.GetString("WebDataMenu_ItemReplaceToolTip")));
            // Parameterless item marked IsSeparator. It is placed between the Replace and About
            // entries, so the help group holds four entries.
            DataMenuItem sep = new DataMenuItem();
            sep.IsSeparator = true;
            help.Items.Add(sep);
            help.Items.Add(new DataMenuItem(resources.GetString("WebDataMenu_ItemAbout"), string.Empty, string.Empty, form.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Infragistics.Web.AppStylist.Additional_Images.wdmAbout.png"), resources.GetString("WebDataMenu_ItemAboutToolTip")));
        }

        /// <summary>
        /// Adds 16 top-level items, each created by Add(string), which returns the new item. That
        /// item's Items collection is then filled by FillSampleData. Each gets 27 children, giving
        /// 432 child items in all.
        /// </summary>
        private void InitScrollableMenuItems(WebDataMenuNS.DataMenuItemCollection items)
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(strings));

            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_File")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Edit")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_View")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Website")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Build")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Debug")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Team")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Data")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Format")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Tools")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_NETReflector")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Architecture")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Test")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Analyze")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Window")).Items);
            this.FillSampleData(items.Add(resources.GetString("WebDataMenu_Help")).Items);
        }


        /// <summary>
        /// Adds 25 copies of the same sample text, plus one DataMenuItem(true) item before the 10th
        /// and another before the 21st text item. That gives 27 items in each group.
        /// </summary>
        private void FillSampleData(WebDataMenuNS.DataMenuItemCollection items)
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(strings));

            for (int i = 0; i < 25; i++)
            {
                // Trace: when i is 0 to 8, nine texts land at indexes 0–8. At i = 9 the extra item
                // takes index 9 and the text index 10. At i = 20 the extra item takes index 21.
                // The final text (i = 24) ends at index 26.
                if (i == 9 || i == 20)
                    items.Add(new DataMenuItem(true));

                items.Add(resources.GetString("WebDataMenu_SampleText"));
            }
        }

        #endregion
    }
}

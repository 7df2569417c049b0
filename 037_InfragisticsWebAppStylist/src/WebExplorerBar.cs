/*
 * Wraps an explorer-bar navigation control for the app stylist. The constructor creates the
 * wrapped bar and hands it to SetupControl. The ISupportAppStylist members pass directory values
 * through from the base class and report a fixed category, two background images and four expander
 * images. They also build the control-type list from the wrapped bar and its current child
 * controls. AddControlsToFormForRender builds a separate sample bar with nested groups and items
 * for preview, and no options panel is offered.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework.AppStyling;
using Infragistics.Web.UI.NavigationControls;


namespace Infragistics.Web.AppStylist
{
    public class WebExplorerBar : BaseControl, ISupportAppStylist
    {
        Infragistics.Web.UI.NavigationControls.WebExplorerBar _weBar;
        public WebExplorerBar()
        {
            _weBar = new Infragistics.Web.UI.NavigationControls.WebExplorerBar();
            SetupControl(_weBar);
        }


        #region ISupportAppStylist Members

        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return this.StyleInfo; }
        }

        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            ResourceManager RM = new ResourceManager(typeof(strings));
            // The ScriptManager is placed ahead of the bar; only one is allowed per page, so the
            // incoming form must not already contain one.
            ScriptManager sm = new ScriptManager();
            form.Controls.Add(sm);
            Infragistics.Web.UI.NavigationControls.WebExplorerBar eB = new Infragistics.Web.UI.NavigationControls.WebExplorerBar();
            eB.ID = "WebExplorerBar1";
            // The ID and client handler name must match a WebExplorerBar1_Init function defined in
            // script on the page.
            eB.ClientEvents.Initialize = "WebExplorerBar1_Init";
            eB.GroupExpandBehavior = GroupExpandBehavior.ExpandOneAutoCollapse;
            eB.GroupExpandAction = GroupExpandAction.Click;
            // Plain integers convert implicitly to pixel units, giving a 300 by 500 pixel bar.
            eB.Width = 300;
            eB.Height = 500;
            // Builds three groups of three items each. Captions join the localized word and the
            // zero-based index; for example, the second group shows the Group text followed by "
            // 1".
            for (int i = 0; i < 3; i++)
            {
                ExplorerBarGroup eBG = new ExplorerBarGroup();
                eBG.Text = String.Format("{0} {1}",RM.GetString("WebExplorerBar_Group"), i);
                eBG.Enabled = true;
                eBG.Expanded = true;
                for (int ii = 0; ii < 3; ii++)
                {
                    ExplorerBarItem eBI = new ExplorerBarItem();
                    eBI.Enabled = true;
                    eBI.Expanded = true;
                    eBI.Text = String.Format("{0} {1}",RM.GetString("WebExplorerBar_Item"), ii);
                    // Only the third item of the third group (i == 2, ii == 2) gets two sub-items,
                    // SubItem 0 and SubItem 1, so the preview has a single nested level.
                    if (i == 2 && ii == 2)
                    {
                        for (int iii = 0; iii < 2; iii++)
                        {
                            ExplorerBarItem eBS = new ExplorerBarItem();
                            eBS.Enabled = true;
                            eBS.Text = String.Format("{0} {1}",RM.GetString("WebExplorerBar_SubItem"), iii);
                            eBI.Items.Add(eBS);
                        }
                    }
                    eBG.Items.Add(eBI);
                }
                eB.Groups.Add(eBG);
            }
            eB.EnableHotTracking = true;
            form.Controls.Add(eB);
        }
        #endregion

        #region ISupportAppStylist Members

        string ISupportAppStylist.CategoryName
        {
            get { return "WebExplorerBar"; }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return base.EmbeddedCssFileDir; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get { return new string[] { "igeb_GroupBg.png", "igeb_ItemSelectedBg.png" }; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return base.EmbeddedBGImagesDir; }
        }

        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                ResourceManager RM = new ResourceManager(typeof(strings));
                return new Triplet[]{new Triplet(RM.GetString("WebExplorerBar_ExpanderExpanded"), "igeb_ExpanderExpanded.png", RM.GetString("WebExplorerBar_ExpanderImage"))
                                    , new Triplet(RM.GetString("WebExplorerBar_ExpanderExpandedHover"), "igeb_ExpanderExpandedHover.png", RM.GetString("WebExplorerBar_ExpanderImage"))
                                    , new Triplet(RM.GetString("WebExplorerBar_ExpanderNormal"), "igeb_ExpanderNormal.png", RM.GetString("WebExplorerBar_ExpanderImage"))
                                    , new Triplet(RM.GetString("WebExplorerBar_ExpanderNormalHover"), "igeb_ExpanderNormalHover.png", RM.GetString("WebExplorerBar_ExpanderImage"))                
                };
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return base.DefaultImageEmbeddedDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return base.ShortcutScriptFilePath; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get { return BuildControlTypesList(); }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // No options panel exists for this control, so null is returned.
            get { return null; }
        }
        #endregion

        private List<Type> BuildControlTypesList()
        {
            // The capacity of 2 is only a starting size; the list grows with the number of
            // children.
            List<Type> l = new List<Type>(2);
            l.Add(this._weBar.GetType());
            // Adds one entry per child control present when this runs. Repeated types are listed
            // more than once, and the result depends on what the wrapped bar contains at that
            // time.
            foreach (System.Web.UI.Control c in this._weBar.Controls)
            {
                l.Add(c.GetType());
            }
            return l;
        }
    }
}

/*
 * Supplies the AppStylist preview for the navigation WebDataTree. The constructor creates one tree
 * and registers it with BaseControl, so the category name, style info and resource prefixes come
 * from that instance; most interface members just forward to those base properties.
 * AddControlsToFormForRender builds a second, sized tree filled with sample nodes and adds it to
 * the form after a ScriptManager. DefaultImageInfo describes the tree's default images, and
 * ControlTypes reports the registered tree's type.
 */
using System;
using System.Windows.Forms;


using System.Collections.Generic;
using Infragistics.Web.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Framework.AppStyling;
using Infragistics.Web.UI.NavigationControls;
using System.Web.UI.WebControls;


namespace Infragistics.Web.AppStylist.Preview
{
    public class WebDataTree : BaseControl, ISupportAppStylist
    {
        Infragistics.Web.UI.NavigationControls.WebDataTree tree;

        public WebDataTree()
        {
            tree = new Infragistics.Web.UI.NavigationControls.WebDataTree();
            // Without this call the inherited CategoryName and StyleInfo would throw a
            // NullReferenceException; CategoryName then resolves to "WebDataTree", the type name
            // of the wrapped tree.
            SetupControl(tree);
        }

        #region ISupportAppStylist Members

        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return StyleInfo; }
        }

        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            // The ScriptManager is added first, so it precedes the tree in the form's control
            // order.
            ScriptManager smgr = new ScriptManager();
            form.Controls.Add(smgr);

            // This local shadows the field: the rendered tree is a fresh instance, separate from
            // the one registered with BaseControl.
            Infragistics.Web.UI.NavigationControls.WebDataTree tree = new Infragistics.Web.UI.NavigationControls.WebDataTree();
            tree.ClientEvents.Initialize = "WebDataTree1_Init";
            tree.ID = "WebDataTree1";
            tree.Width = Unit.Pixel(300);
            tree.Height = Unit.Pixel(400);

            PopulateNodes(tree.Nodes);
            

            form.Controls.Add(tree);
        }

        string ISupportAppStylist.CategoryName
        {
            get { return this.CategoryName; }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return this.EmbeddedCssFileDir; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // An empty array, so this preview lists no background images.
            get { return new string[0]; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return this.EmbeddedBGImagesDir; }
        }

        System.Web.UI.Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // The size is fixed at 17, so adding an entry means raising it. Each Triplet holds
                // a state name, a gif file name and a group label. State names such as "Plus" and
                // "Minus" repeat across groups, so only the label tells them apart; the Middle and
                // Last groups have no "Empty" entry.
                Triplet[] info = new Triplet[17];
                info[0] = new Triplet("Plus",       "igdt_Plus.gif",            "Expansion Indicator");
                info[1] = new Triplet("Minus",      "igdt_Minus.gif",           "Expansion Indicator");
                info[2] = new Triplet("Blank",      "igdt_Blank.gif",           "Expansion Indicator");

                info[3] = new Triplet("Closed",     "igdt_folder.gif",          "Folder");
                info[4] = new Triplet("Open",       "igdt_folder_open.gif",     "Folder");

                info[5] = new Triplet("Leaf",       "igdt_Leaf.gif",            "Node Connectors");
                info[6] = new Triplet("Line",       "igdt_Line.gif",            "Node Connectors");

                info[7] = new Triplet("Empty",      "igdt_Single.gif",          "Single Connector");
                info[8] = new Triplet("Minus",      "igdt_SingleMinus.gif",     "Single Connector");
                info[9] = new Triplet("Plus",       "igdt_SinglePlus.gif",      "Single Connector");

                info[10]= new Triplet("Empty",      "igdt_First.gif",           "First Connector");
                info[11]= new Triplet("Minus",      "igdt_FirstMinus.gif",      "First Connector");
                info[12]= new Triplet("Plus",       "igdt_FirstPlus.gif",       "First Connector");

                info[13]= new Triplet("Minus",      "igdt_MiddleMinus.gif",     "Middle Connectors");
                info[14]= new Triplet("Plus",       "igdt_MiddlePlus.gif",      "Middle Connectors");

                info[15]= new Triplet("Minus",      "igdt_LastMinus.gif",       "Last Connectors");
                info[16]= new Triplet("Plus",       "igdt_LastPlus.gif",        "Last Connectors");
                

                return info;
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return this.DefaultImageEmbeddedDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return this.ShortcutScriptFilePath; }
        }

        #endregion
        
        /// <summary>
        /// Fills the sample hierarchy: i runs 0 to 1, giving two roots, and j runs 0 to 2
        /// inclusive, giving three children per root, each with one leaf, for 14 nodes in total.
        /// </summary>
        void PopulateNodes(DataTreeNodeCollection nodes)
        {
            for (int i = 0; i < 2; i++)
            {
                DataTreeNode node = nodes.Add("Root Node " + i.ToString());

                for (int j = 0; j <= 2; j++)
                {
                    DataTreeNode subNode = node.Nodes.Add("Child Node " + j.ToString());
                    subNode.Nodes.Add("Leaf Node");
                    // Expanding each child and each root shows all three levels, so every
                    // connector and expansion image appears in the preview.
                    subNode.Expanded = true;
                }

                node.Expanded = true;
            }
        }

        #region ISupportAppStylist Members


        System.Collections.Generic.List<Type> ISupportAppStylist.ControlTypes
        {
            get 
            { 
                List<Type> types = new List<Type>();
                // Reports the field tree's runtime type, not the separate instance built for
                // rendering; the list always has exactly one entry.
                types.Add(this.tree.GetType());
                return types;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // Returns null, so this preview supplies no options control.
            get { return null; }
        }

        #endregion
    }
}

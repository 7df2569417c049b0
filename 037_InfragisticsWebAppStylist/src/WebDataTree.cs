/*
 * Wraps an Infragistics WebDataTree for ISupportAppStylist. The constructor creates one tree and
 * passes it to SetupControl, and ControlTypes reports that tree's runtime type.
 * AddControlsToFormForRender adds a ScriptManager, then a separate sample tree: two expanded
 * roots, four children each, one child disabled. DefaultImageInfo returns eighteen triplets, each
 * holding a localized name, a gif file name and a localized group label. The remaining members
 * return inherited directory values, a fixed category, an empty array or null.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Misc;
using Infragistics.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using System.Web.UI;
using IGWebDataTreeNS = Infragistics.Web.UI.NavigationControls;

namespace Infragistics.Web.AppStylist
{
    public class WebDataTree : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// The one tree instance owned by this wrapper; only its runtime type is read back, in
        /// ControlTypes.
        /// </summary>
        IGWebDataTreeNS.WebDataTree webTree;
        public WebDataTree()
        {
            webTree = new IGWebDataTreeNS.WebDataTree();
            SetupControl(webTree);
        }
        #region ISupportAppStylist Members

        UI.Framework.AppStyling.AppStyleInfo ISupportAppStylist.StyleInfo
        {
            // Forwards the StyleInfo inherited from BaseControl; reachable only through an
            // ISupportAppStylist reference.
            get { return this.StyleInfo; }
        }

        /// <publicAPI/>
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(strings));

            // Added to the form first, so it precedes the tree on the page.
            ScriptManager sm = new ScriptManager();
            form.Controls.Add(sm);

            // A new preview tree, separate from the webTree field. Its client initialize handler
            // names a function the rendered page must provide.
            IGWebDataTreeNS.WebDataTree webTree1 = new IGWebDataTreeNS.WebDataTree();
            webTree1.ID = "WebDataTree1";
            webTree1.ClientEvents.Initialize = "WebDataTree1_Init";
            webTree1.Nodes.Add(resources.GetString("WebDataTree_RootNode"));
            // Index 0 is the root just added, because the collection was empty; the indexes below
            // depend on this exact order of adds.
            webTree1.Nodes[0].Expanded = true;
            // Child texts are the resource string plus a digit. For example, if the key resolves
            // to "Child", the texts are "Child1" to "Child4". A missing key gives null, which
            // concatenates to just "1" to "4".
            webTree1.Nodes[0].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "1");
            webTree1.Nodes[0].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "2");
            webTree1.Nodes[0].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "3");
            webTree1.Nodes[0].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "4");
            // Same resource key as the first root, so both roots show the same text.
            webTree1.Nodes.Add(resources.GetString("WebDataTree_RootNode"));
            webTree1.Nodes[1].Expanded = true;
            webTree1.Nodes[1].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "1");
            webTree1.Nodes[1].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "2");
            webTree1.Nodes[1].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "3");
            webTree1.Nodes[1].Nodes.Add(resources.GetString("WebDataTree_ChildNode") + "4");
            // Hot tracking is on and only one node at a time can be selected.
            webTree1.EnableHotTracking = true;
            webTree1.SelectionType = NodeSelectionTypes.Single;
            // Second child (suffix "2") of the second root. These indexes exist only because of
            // the adds above; reordering them changes which node is disabled or throws an index
            // error.
            webTree1.Nodes[1].Nodes[1].Enabled = false;
            // The tree is added straight to the form, with no surrounding table.
            form.Controls.Add(webTree1);
        }

        /// <publicAPI/>
        string ISupportAppStylist.CategoryName
        {
            // Literal constant, not localized.
            get { return "WebDataTree"; }
        }

        /// <publicAPI/>
        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        /// <publicAPI/>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // No background images: an empty array, not null.
            get { return new string[0]; }
        }

        /// <publicAPI/>
        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }

        /// <publicAPI/>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get 
            {
                // A new array and new resource lookups are produced on every get.
                ComponentResourceManager resources =
                    new ComponentResourceManager(typeof(strings));

                // The size must equal the highest index used plus one, so adding an image means
                // enlarging this array too.
                Triplet[] images = new Triplet[18];

                // Triplet order: First is a localized display name, Second the literal gif file
                // name, Third a localized group label. The group label uses the same key in all
                // eighteen entries.
                images[0] = new Triplet((object)resources.GetString("WebDataTree_Blank"),
                                                  (object)"igdt_Blank.gif", 
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[1] = new Triplet((object)resources.GetString("WebDataTree_First"),
                                                  (object)"igdt_First.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[2] = new Triplet((object)resources.GetString("WebDataTree_FirstMinus"),
                                                  (object)"igdt_FirstMinus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[3] = new Triplet((object)resources.GetString("WebDataTree_FirstPlus"),
                                                  (object)"igdt_FirstPlus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[4] = new Triplet((object)resources.GetString("WebDataTree_folder"),
                                                  (object)"igdt_folder.gif", 
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[5] = new Triplet((object)resources.GetString("WebDataTree_folder_open"),
                                                  (object)"igdt_folder_open.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[6] = new Triplet((object)resources.GetString("WebDataTree_Last"),
                                                  (object)"igdt_Last.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[7] = new Triplet((object)resources.GetString("WebDataTree_LastMinus"),
                                                  (object)"igdt_LastMinus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[8] = new Triplet((object)resources.GetString("WebDataTree_LastPlus"),
                                                  (object)"igdt_LastPlus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[9] = new Triplet((object)resources.GetString("WebDataTree_Leaf"),
                                                  (object)"igdt_Leaf.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[10] = new Triplet((object)resources.GetString("WebDataTree_Line"),
                                                  (object)"igdt_Line.gif", 
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[11] = new Triplet((object)resources.GetString("WebDataTree_MiddleMinus"),
                                                  (object)"igdt_MiddleMinus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[12] = new Triplet((object)resources.GetString("WebDataTree_MiddlePlus"),
                                                  (object)"igdt_MiddlePlus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[13] = new Triplet((object)resources.GetString("WebDataTree_Minus"),
                                                  (object)"igdt_Minus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[14] = new Triplet((object)resources.GetString("WebDataTree_Plus"),
                                                  (object)"igdt_Plus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[15] = new Triplet((object)resources.GetString("WebDataTree_Single"),
                                                  (object)"igdt_Single.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[16] = new Triplet((object)resources.GetString("WebDataTree_SingleMinus"),
                                                  (object)"igdt_SingleMinus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                images[17] = new Triplet((object)resources.GetString("WebDataTree_SinglePlus"),
                                                  (object)"igdt_SinglePlus.gif",
                                                  (object)resources.GetString("WebDataTree_Tree"));

                // Every slot from 0 to 17 is filled, so the array has no null entries.
                return images;
            }
        }

        /// <publicAPI/>
        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            // Returns the value inherited from BaseControl.
            get { return DefaultImageEmbeddedDir; }
        }

        /// <publicAPI/>
        string ISupportAppStylist.ShortcutScriptFilePath
        {
            // Returns the value inherited from BaseControl.
            get { return ShortcutScriptFilePath; }
        }

        /// <publicAPI/>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // A new list on every get, holding only the runtime type of the wrapped tree.
                List<Type> types = new List<Type>();
                types.Add(webTree.GetType());
                return types;
            }
        }

        /// <publicAPI/>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // No canvas options control is supplied for the tree.
            get { return null; }
        }
        #endregion
    }
}

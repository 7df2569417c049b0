/*
 * Exposes the layout splitter control to the AppStylist through ISupportAppStylist. The
 * constructor creates one splitter and passes it to the inherited SetupControl, and ControlTypes
 * later reports that instance's runtime type. AddControlsToFormForRender adds a ScriptManager and
 * a nested sample: a 400 by 300 outer splitter whose second pane hosts a horizontal child
 * splitter, with pane text taken from the strings resources. The image lists name the collapse and
 * expand button images and the splitter bar backgrounds, and the other members forward to
 * same-named BaseControl members.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework.AppStyling;
using Infragistics.Shared;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.LayoutControls;
#endregion

namespace Infragistics.Web.AppStylist
{
	#region WebSplitter

	/// <summary>
	/// WebSplitter class for the AppStylist.
	/// </summary>
	public class WebSplitter : BaseControl, ISupportAppStylist
	{
		#region Members
		/// <summary>
		/// ControlTypes reads this instance only for its runtime type; the render method builds its
		/// own splitters.
		/// </summary>
		private Infragistics.Web.UI.LayoutControls.WebSplitter splitter = null;
		#endregion Members

		#region Constructor

		/// <summary>
		/// Constructor for the WebSplitter class.
		/// </summary>
		public WebSplitter()
		{
			splitter = new Infragistics.Web.UI.LayoutControls.WebSplitter();
			SetupControl(splitter);
		}

		#endregion Constructor

        #region AppStylist Methods

        AppStyleInfo ISupportAppStylist.StyleInfo
		{
			get { return this.StyleInfo; }
		}

		void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
		{
            // This one resource manager supplies all three pane texts below; GetString returns
            // null for a key the resources lack.
            ComponentResourceManager rm = new ComponentResourceManager(typeof(strings));

			//Add Script Manager to the page
			ScriptManager scriptManager = new ScriptManager();
			// The ScriptManager is added before the splitter so it comes ahead of the script-based
			// controls in the form.
			form.Controls.Add(scriptManager);

			Infragistics.Web.UI.LayoutControls.WebSplitter webSplitter1 = new Infragistics.Web.UI.LayoutControls.WebSplitter();
			webSplitter1.Attributes.Add("_ig_stylist", "xx");   // Setting a placeholder attribute so that the client will know to wrap the control within a <div>.  The _ig_stylist attribute is removed by the client code.
            webSplitter1.ID = "WebSplitter1";
			webSplitter1.ClientEvents.Initialize = "WebSplitter_Init";
			// The outer splitter leaves Orientation at its default, while the child below sets
			// Horizontal explicitly.
			webSplitter1.Height = Unit.Pixel(300);
			webSplitter1.Width = Unit.Pixel(400);

			Infragistics.Web.UI.LayoutControls.SplitterPane p1 = new Infragistics.Web.UI.LayoutControls.SplitterPane();
			// The outer panes collapse in opposite directions: Backward for the first and Forward
			// for the second.
			p1.CollapsedDirection = CollapseDirection.Backward;
			p1.Controls.Add(new LiteralControl(rm.GetString("Splitter_LeftPaneContent")));

			Infragistics.Web.UI.LayoutControls.SplitterPane p2 = new Infragistics.Web.UI.LayoutControls.SplitterPane();
			// p2 has no text of its own; its content is the child splitter attached further down.
			p2.CollapsedDirection = CollapseDirection.Forward;

			webSplitter1.Panes.Add(p1);
			webSplitter1.Panes.Add(p2);

			Infragistics.Web.UI.LayoutControls.WebSplitter childWebSplitter1 = new Infragistics.Web.UI.LayoutControls.WebSplitter();
			childWebSplitter1.Attributes.Add("_ig_stylist", "xx");   // Setting a placeholder attribute so that the client will know to wrap the control within a <div>.  The _ig_stylist attribute is removed by the client code.
            childWebSplitter1.ID = "ChildWebSplitter1";
			// The name is fully qualified because System.Windows.Forms, also imported, defines its
			// own Orientation type.
			childWebSplitter1.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
			childWebSplitter1.DynamicResize = true;

			Infragistics.Web.UI.LayoutControls.SplitterPane p3 = new Infragistics.Web.UI.LayoutControls.SplitterPane();
			p3.CollapsedDirection = CollapseDirection.Backward;
			// Both child panes set Locked to false explicitly and repeat the outer panes' Backward
			// and Forward collapse pair.
			p3.Locked = false;
			p3.Controls.Add(new LiteralControl(rm.GetString("Splitter_ChidPaneContent")));
			Infragistics.Web.UI.LayoutControls.SplitterPane p4 = new Infragistics.Web.UI.LayoutControls.SplitterPane();
			p4.CollapsedDirection = CollapseDirection.Forward;
			p4.Locked = false;
			p4.Controls.Add(new LiteralControl(rm.GetString("Splitter_ChildPaneBottomContent")));

			childWebSplitter1.Panes.Add(p3);
			childWebSplitter1.Panes.Add(p4);

			// The child is nested through p2's Controls, so it reaches the form only through the
			// outer splitter added next.
			p2.Controls.Add(childWebSplitter1);

			form.Controls.Add(webSplitter1);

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
			get 
			{
				// Lists six bar backgrounds, horizontal and vertical, each in normal, hover and
				// pressed states, in a new array on every read.
				string[] arrimg ={
								 "igspl_splitHoriz.gif",
								 "igspl_splitHorizHover.gif", 
								 "igspl_splitHorizPressed.gif",
								 "igspl_splitVert.gif",
								 "igspl_splitVertHover.gif",
								 "igspl_splitVerPressed.gif"
								 };
				return arrimg;
			}
		}

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return this.EmbeddedBGImagesDir; }
        }


        /// <summary>
        /// Returns sixteen Triplets ordered by action (collapse, expand), then direction (down, up,
        /// left, right), then state (the Default key, then Button_Hover), so index = action*8 +
        /// direction*2 + state. For example, expand-left hover is 8 + 4 + 1 = 13,
        /// igspl_ExpandLeftHover.gif. The array length of 16 must change whenever an entry is
        /// added.
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
		{
			get 
			{
                ComponentResourceManager rm = new ComponentResourceManager(typeof(strings));
                Triplet[] tmpImageInfo = new Triplet[16];

                tmpImageInfo[0] = new Triplet(rm.GetString("Default"), "igspl_CollapseDown.gif", rm.GetString("WebSplitter_CollapseDown"));
                tmpImageInfo[1] = new Triplet(rm.GetString("Button_Hover"), "igspl_CollapseDownHover.gif", rm.GetString("WebSplitter_CollapseDown"));
                tmpImageInfo[2] = new Triplet(rm.GetString("Default"), "igspl_CollapseUp.gif", rm.GetString("WebSplitter_CollapseUp"));
                tmpImageInfo[3] = new Triplet(rm.GetString("Button_Hover"), "igspl_CollapseUpHover.gif", rm.GetString("WebSplitter_CollapseUp"));
                tmpImageInfo[4] = new Triplet(rm.GetString("Default"), "igspl_CollapseLeft.gif", rm.GetString("WebSplitter_CollapseLeft"));
                tmpImageInfo[5] = new Triplet(rm.GetString("Button_Hover"), "igspl_CollapseLeftHover.gif", rm.GetString("WebSplitter_CollapseLeft"));
                tmpImageInfo[6] = new Triplet(rm.GetString("Default"), "igspl_CollapseRight.gif", rm.GetString("WebSplitter_CollapseRight"));
                tmpImageInfo[7] = new Triplet(rm.GetString("Button_Hover"), "igspl_CollapseRightHover.gif", rm.GetString("WebSplitter_CollapseRight"));

                tmpImageInfo[8] = new Triplet(rm.GetString("Default"), "igspl_ExpandDown.gif", rm.GetString("WebSplitter_ExpandDown"));
                tmpImageInfo[9] = new Triplet(rm.GetString("Button_Hover"), "igspl_ExpandDownHover.gif", rm.GetString("WebSplitter_ExpandDown"));
                tmpImageInfo[10] = new Triplet(rm.GetString("Default"), "igspl_ExpandUp.gif", rm.GetString("WebSplitter_ExpandUp"));
                tmpImageInfo[11] = new Triplet(rm.GetString("Button_Hover"), "igspl_ExpandUpHover.gif", rm.GetString("WebSplitter_ExpandUp"));
                tmpImageInfo[12] = new Triplet(rm.GetString("Default"), "igspl_ExpandLeft.gif", rm.GetString("WebSplitter_ExpandLeft"));
                tmpImageInfo[13] = new Triplet(rm.GetString("Button_Hover"), "igspl_ExpandLeftHover.gif", rm.GetString("WebSplitter_ExpandLeft"));
                tmpImageInfo[14] = new Triplet(rm.GetString("Default"), "igspl_ExpandRight.gif", rm.GetString("WebSplitter_ExpandRight"));
                tmpImageInfo[15] = new Triplet(rm.GetString("Button_Hover"), "igspl_ExpandRightHover.gif", rm.GetString("WebSplitter_ExpandRight"));

                return tmpImageInfo;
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

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                List<Type> tmpControlTypes = new List<Type>();
                // Builds a new one-element list on each read that holds the runtime type of the
                // splitter field.
                tmpControlTypes.Add(splitter.GetType());

                return tmpControlTypes;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // Returns null, so this entry supplies no options UserControl.
            get { return null; }
        }
        #endregion AppStylist Methods

    }

	#endregion Web Splitter
}

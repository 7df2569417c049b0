/*
 * Exposes the slider editor control to the AppStylist through the ISupportAppStylist contract. The
 * constructor creates one slider and passes it to the inherited SetupControl; ControlTypes later
 * reads that instance to report its runtime type. AddControlsToFormForRender fills a form that the
 * caller supplies with a ScriptManager and a bordered table of eight sample sliders. Four of the
 * samples are horizontal and four vertical, and they differ in value-label position, tick-label
 * position, track fill mode and secondary value. DefaultImageInfo and EmbeddedBGImageNames build
 * new image-name arrays on each read, and the remaining members forward to same-named members
 * inherited from BaseControl.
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
using Infragistics.Web.UI.EditorControls;

#endregion
namespace Infragistics.Web.AppStylist
{
	#region WebSlider

	/// <summary>
	/// <see cref="Infragistics.Web.UI.EditorControls.WebSlider"/> class for the AppStylist.
	/// </summary>
	public class WebSlider : BaseControl, ISupportAppStylist
	{
		#region Members
		/// <summary>
		/// ControlTypes reads this instance only for its runtime type; the render method builds
		/// separate sliders instead of using it.
		/// </summary>
		private Infragistics.Web.UI.EditorControls.WebSlider slider = null;
		#endregion Members

		#region Constructor

		/// <summary>
		/// Constructor for the WebSlider class.
		/// </summary>
		public WebSlider()
		{
			slider = new Infragistics.Web.UI.EditorControls.WebSlider();
			// ControlTypes calls GetType on this field, so it must be assigned here before any
			// interface member is read.
			SetupControl(slider);
		}

		#endregion Constructor

        #region AppStylist Methods
        /// <summary>
        /// Builds the sample page: each call creates new controls and appends them to the given
        /// form, so calling it twice on one form would add a second ScriptManager, which ASP.NET
        /// AJAX does not allow on a page. All eight sliders name the same client Initialize
        /// handler, WebSlider_Init.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            // The ScriptManager is added ahead of the table so it comes before the script-based
            // sliders in the form's child order.
            ScriptManager sc = new ScriptManager();
            form.Controls.Add(sc);

            // Every horizontal sample is 250 by 70 pixels; slider1 enables the secondary value,
            // keeps the default fill mode and puts the value label at left-top.
            Infragistics.Web.UI.EditorControls.WebSlider slider1 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider1.ID = "WebSlider1";
            slider1.EnableSecondaryValue = true;
            slider1.Width = Unit.Pixel(250);
            slider1.Height = Unit.Pixel(70);
            slider1.ValueLabel.Location = SliderValueLabelLocation.LeftTop;
            slider1.Tickmarks.NumberOfLabels = 3;
            slider1.ClientEvents.Initialize = "WebSlider_Init";

            // slider2 pairs EnableSecondaryValue with the BetweenPrimaryAndSecondary fill mode;
            // its value and tick labels both sit bottom-right.
            Infragistics.Web.UI.EditorControls.WebSlider slider2 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider2.ID = "WebSlider2";
            slider2.EnableSecondaryValue = true;
            slider2.Width = Unit.Pixel(250);
            slider2.Track.FillValueMode = SliderTrackFillValueMode.BetweenPrimaryAndSecondary;
            slider2.Height = Unit.Pixel(70);
            slider2.ValueLabel.Location = SliderValueLabelLocation.BottomRight;
            slider2.Tickmarks.NumberOfLabels = 3;
            slider2.Tickmarks.LabelLocation = SliderTickmarkLabelLocation.BottomRight;
            slider2.ClientEvents.Initialize = "WebSlider_Init";

            // slider3 is the only horizontal sample that does not enable the secondary value; it
            // uses Primary fill with the value label right-bottom and the tick labels top-left.
            Infragistics.Web.UI.EditorControls.WebSlider slider3 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider3.ID = "WebSlider3";
            slider3.Width = Unit.Pixel(250);
            slider3.Height = Unit.Pixel(70);
            slider3.Track.FillValueMode = SliderTrackFillValueMode.Primary;

            slider3.Tickmarks.NumberOfLabels = 3;
            slider3.ValueLabel.Location = SliderValueLabelLocation.RightBottom;
            slider3.Tickmarks.LabelLocation = SliderTickmarkLabelLocation.TopLeft;
            slider3.ClientEvents.Initialize = "WebSlider_Init";

            // slider4 matches slider1 except that its value label sits top-left.
            Infragistics.Web.UI.EditorControls.WebSlider slider4 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider4.ID = "WebSlider4";
            slider4.EnableSecondaryValue = true;
            slider4.Width = Unit.Pixel(250);
            slider4.Height = Unit.Pixel(70);
            slider4.Tickmarks.NumberOfLabels = 3;
            slider4.ValueLabel.Location = SliderValueLabelLocation.TopLeft;
            slider4.ClientEvents.Initialize = "WebSlider_Init";

            // vertical
            Infragistics.Web.UI.EditorControls.WebSlider slider5 = new Infragistics.Web.UI.EditorControls.WebSlider();
            // The vertical samples change the footprint to 90 by 300 pixels; slider5 enables the
            // secondary value and puts its value label bottom-right.
            slider5.ID = "WebSlider5";
            slider5.Tickmarks.NumberOfLabels = 3;
            slider5.EnableSecondaryValue = true;
            // The name is fully qualified because System.Windows.Forms, also imported, defines its
            // own Orientation, and the bare name would be ambiguous.
            slider5.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            slider5.Width = Unit.Pixel(90);
            slider5.Height = Unit.Pixel(300);
            slider5.ValueLabel.Location = SliderValueLabelLocation.BottomRight;
            slider5.ClientEvents.Initialize = "WebSlider_Init";

            // slider6 is the vertical counterpart of slider2's between-thumbs fill, with both
            // label kinds moved to top-left.
            Infragistics.Web.UI.EditorControls.WebSlider slider6 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider6.ID = "WebSlider6";
            slider6.Tickmarks.NumberOfLabels = 3;
            slider6.EnableSecondaryValue = true;
            slider6.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            slider6.Width = Unit.Pixel(90);
            slider6.Height = Unit.Pixel(300);
            slider6.Track.FillValueMode = SliderTrackFillValueMode.BetweenPrimaryAndSecondary;

            slider6.ValueLabel.Location = SliderValueLabelLocation.TopLeft;
            slider6.Tickmarks.LabelLocation = SliderTickmarkLabelLocation.TopLeft;
            slider6.ClientEvents.Initialize = "WebSlider_Init";

            // slider7 uses Primary fill, does not enable the secondary value and does not set
            // NumberOfLabels, so its tick-label count stays at the control's default.
            Infragistics.Web.UI.EditorControls.WebSlider slider7 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider7.ID = "WebSlider7";
            slider7.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            slider7.Width = Unit.Pixel(90);
            slider7.Height = Unit.Pixel(300);
            slider7.Track.FillValueMode = SliderTrackFillValueMode.Primary;
            slider7.ValueLabel.Location = SliderValueLabelLocation.LeftTop;
            slider7.Tickmarks.LabelLocation = SliderTickmarkLabelLocation.BottomRight;
            slider7.ClientEvents.Initialize = "WebSlider_Init";

            // slider8 does not enable the secondary value, keeps the default fill mode and places
            // its value label right-bottom.
            Infragistics.Web.UI.EditorControls.WebSlider slider8 = new Infragistics.Web.UI.EditorControls.WebSlider();
            slider8.ID = "WebSlider8";
            slider8.Tickmarks.NumberOfLabels = 3;
            slider8.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            slider8.Width = Unit.Pixel(90);
            slider8.Height = Unit.Pixel(300);
            slider8.ValueLabel.Location = SliderValueLabelLocation.RightBottom;
            slider8.ClientEvents.Initialize = "WebSlider_Init";

            #region Page Layout
            // A 1-pixel grey border outlines the table so the samples read as a grid.
            HtmlTable parentTable = new HtmlTable();
            parentTable.CellPadding = 2;
            parentTable.Border = 1;
            parentTable.BorderColor = "#D0D0D0";

            HtmlTableRow mainRow1 = new HtmlTableRow();
            HtmlTableRow mainRow2 = new HtmlTableRow();
            HtmlTableRow mainRow3 = new HtmlTableRow();
            HtmlTableRow mainRow4 = new HtmlTableRow();
            HtmlTableRow mainRow5 = new HtmlTableRow();

            HtmlTableCell mainCell1 = new HtmlTableCell();
            HtmlTableCell mainCell2 = new HtmlTableCell();
            HtmlTableCell mainCell3 = new HtmlTableCell();
            HtmlTableCell mainCell4 = new HtmlTableCell();
            HtmlTableCell mainCell5 = new HtmlTableCell();
            HtmlTableCell mainCell6 = new HtmlTableCell();
            HtmlTableCell mainCell7 = new HtmlTableCell();
            HtmlTableCell mainCell8 = new HtmlTableCell();

            // Add main table rows and cells
            parentTable.Controls.Add(mainRow1);
            parentTable.Controls.Add(mainRow2);
            parentTable.Controls.Add(mainRow3);
            parentTable.Controls.Add(mainRow4);
            parentTable.Controls.Add(mainRow5);

            // Row one holds cell1 followed by the four vertical cells. Because those four span
            // four rows, rows two to four each carry one cell, which lands in column one under
            // cell1. For example, mainCell3 in row three renders in column one while columns two
            // to five of that row are still taken by cells 5 to 8.
            mainRow1.Controls.Add(mainCell1);
            mainRow1.Controls.Add(mainCell5);
            mainRow1.Controls.Add(mainCell6);
            mainRow1.Controls.Add(mainCell7);
            mainRow1.Controls.Add(mainCell8);

            mainRow2.Controls.Add(mainCell2);

            mainRow3.Controls.Add(mainCell3);

            mainRow4.Controls.Add(mainCell4);

            // A RowSpan of 4 covers the four rows that carry horizontal sliders, so each vertical
            // slider runs alongside the whole horizontal stack.
            mainCell5.RowSpan = 4;
            mainCell6.RowSpan = 4;
            mainCell7.RowSpan = 4;
            mainCell8.RowSpan = 4;

            // slider
            mainCell1.Controls.Add(slider1);
            mainCell2.Controls.Add(slider2);
            mainCell3.Controls.Add(slider3);
            mainCell4.Controls.Add(slider4);
            mainCell5.Controls.Add(slider5);
            mainCell6.Controls.Add(slider6);
            mainCell7.Controls.Add(slider7);
            mainCell8.Controls.Add(slider8);

            form.Controls.Add(parentTable);
            #endregion Page Layout
        }

        /// <summary>
        /// Returns thirty Triplets of state label, file name and part label, with the labels
        /// resolved from the strings resources on each read. Entries are ordered by orientation,
        /// then by part (minus, plus, thumb), then by state (default, hover, focus, pressed,
        /// disabled), so index = orientation*15 + part*5 + state; vertical plus pressed is 15 + 5 +
        /// 3 = 23, igsli_PlusPressV.gif.
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // ResourceManager.GetString returns null for a key the resources lack, so a
                // missing key gives a null label instead of an exception.
                ComponentResourceManager rm = new ComponentResourceManager(typeof(strings));
                // The length 30 matches the assignments below; adding an image means raising it,
                // and any slot left unassigned stays null.
                Triplet[] tmpImageInfo = new Triplet[30];

                // horizontal
                tmpImageInfo[0] = new Triplet(rm.GetString("Button_Default"), "igsli_MinusH.gif", rm.GetString("WebSlider_MinusHorizontal"));
                tmpImageInfo[1] = new Triplet(rm.GetString("Button_Hover"), "igsli_MinusHoverH.gif", rm.GetString("WebSlider_MinusHorizontal"));
                tmpImageInfo[2] = new Triplet(rm.GetString("Button_Focus"), "igsli_MinusFocusH.gif", rm.GetString("WebSlider_MinusHorizontal"));
                tmpImageInfo[3] = new Triplet(rm.GetString("Button_Pressed"), "igsli_MinusPressH.gif", rm.GetString("WebSlider_MinusHorizontal"));
                tmpImageInfo[4] = new Triplet(rm.GetString("Button_Disabled"), "igsli_MinusDisableH.gif", rm.GetString("WebSlider_MinusHorizontal"));

                tmpImageInfo[5] = new Triplet(rm.GetString("Button_Default"), "igsli_PlusH.gif", rm.GetString("WebSlider_PlusHorizontal"));
                tmpImageInfo[6] = new Triplet(rm.GetString("Button_Hover"), "igsli_PlusHoverH.gif", rm.GetString("WebSlider_PlusHorizontal"));
                tmpImageInfo[7] = new Triplet(rm.GetString("Button_Focus"), "igsli_PlusFocusH.gif", rm.GetString("WebSlider_PlusHorizontal"));
                tmpImageInfo[8] = new Triplet(rm.GetString("Button_Pressed"), "igsli_PlusPressH.gif", rm.GetString("WebSlider_PlusHorizontal"));
                tmpImageInfo[9] = new Triplet(rm.GetString("Button_Disabled"), "igsli_PlusDisableH.gif", rm.GetString("WebSlider_PlusHorizontal"));

                tmpImageInfo[10] = new Triplet(rm.GetString("Button_Default"), "igsli_ThumbH.gif", rm.GetString("WebSlider_ThumbHorizontal"));
                tmpImageInfo[11] = new Triplet(rm.GetString("Button_Hover"), "igsli_ThumbHoverH.gif", rm.GetString("WebSlider_ThumbHorizontal"));
                tmpImageInfo[12] = new Triplet(rm.GetString("Button_Focus"), "igsli_ThumbFocusH.gif", rm.GetString("WebSlider_ThumbHorizontal"));
                tmpImageInfo[13] = new Triplet(rm.GetString("Button_Pressed"), "igsli_ThumbPressH.gif", rm.GetString("WebSlider_ThumbHorizontal"));
                tmpImageInfo[14] = new Triplet(rm.GetString("Button_Disabled"), "igsli_ThumbDisableH.gif", rm.GetString("WebSlider_ThumbHorizontal"));

                // vertical
                tmpImageInfo[15] = new Triplet(rm.GetString("Button_Default"), "igsli_MinusV.gif", rm.GetString("WebSlider_MinusVertical"));
                tmpImageInfo[16] = new Triplet(rm.GetString("Button_Hover"), "igsli_MinusHoverV.gif", rm.GetString("WebSlider_MinusVertical"));
                tmpImageInfo[17] = new Triplet(rm.GetString("Button_Focus"), "igsli_MinusFocusV.gif", rm.GetString("WebSlider_MinusVertical"));
                tmpImageInfo[18] = new Triplet(rm.GetString("Button_Pressed"), "igsli_MinusPressV.gif", rm.GetString("WebSlider_MinusVertical"));
                tmpImageInfo[19] = new Triplet(rm.GetString("Button_Disabled"), "igsli_MinusDisableV.gif", rm.GetString("WebSlider_MinusVertical"));

                tmpImageInfo[20] = new Triplet(rm.GetString("Button_Default"), "igsli_PlusV.gif", rm.GetString("WebSlider_PlusVertical"));
                tmpImageInfo[21] = new Triplet(rm.GetString("Button_Hover"), "igsli_PlusHoverV.gif", rm.GetString("WebSlider_PlusVertical"));
                tmpImageInfo[22] = new Triplet(rm.GetString("Button_Focus"), "igsli_PlusFocusV.gif", rm.GetString("WebSlider_PlusVertical"));
                tmpImageInfo[23] = new Triplet(rm.GetString("Button_Pressed"), "igsli_PlusPressV.gif", rm.GetString("WebSlider_PlusVertical"));
                tmpImageInfo[24] = new Triplet(rm.GetString("Button_Disabled"), "igsli_PlusDisableV.gif", rm.GetString("WebSlider_PlusVertical"));

                tmpImageInfo[25] = new Triplet(rm.GetString("Button_Default"), "igsli_ThumbV.gif", rm.GetString("WebSlider_ThumbVertical"));
                tmpImageInfo[26] = new Triplet(rm.GetString("Button_Hover"), "igsli_ThumbHoverV.gif", rm.GetString("WebSlider_ThumbVertical"));
                tmpImageInfo[27] = new Triplet(rm.GetString("Button_Focus"), "igsli_ThumbFocusV.gif", rm.GetString("WebSlider_ThumbVertical"));
                tmpImageInfo[28] = new Triplet(rm.GetString("Button_Pressed"), "igsli_ThumbPressV.gif", rm.GetString("WebSlider_ThumbVertical"));
                tmpImageInfo[29] = new Triplet(rm.GetString("Button_Disabled"), "igsli_ThumbDisableV.gif", rm.GetString("WebSlider_ThumbVertical"));

                return tmpImageInfo;
            }
        }

        /// <summary>
        /// These explicit interface members are reachable only through an ISupportAppStylist
        /// reference and forward to the inherited members of the same name.
        /// </summary>
        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return this.StyleInfo; }
        }

        string ISupportAppStylist.CategoryName
        {
            get { return this.CategoryName; }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return this.EmbeddedCssFileDir; }
        }

        /// <summary>
        /// Lists the ten track background images as horizontal and vertical pairs, in a new array
        /// on every read.
        /// </summary>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get
            {
                string[] arrimg = {
                        "igsli_TrackEdges.gif",
                        "igsli_TrackEdgesV.gif",
                        "igsli_TrackFill.gif",
                        "igsli_TrackFillV.gif",
                        "igsli_TrackValueEdgesH.gif",
                        "igsli_TrackValueEdgesV.gif",
                        "igsli_TrackValueFill2H.gif",
                        "igsli_TrackValueFill2V.gif",
                        "igsli_TrackValueFillH.gif",
                        "igsli_TrackValueFillV.gif"
                        };
                return arrimg;
            }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return this.EmbeddedBGImagesDir; }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return this.DefaultImageEmbeddedDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return this.ShortcutScriptFilePath; }
        }

        /// <summary>
        /// Builds a new one-element list on each read that holds the runtime type of the slider
        /// field created in the constructor.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                List<Type> tmpControlTypes = new List<Type>();
                tmpControlTypes.Add(slider.GetType());

                return tmpControlTypes;
            }
        }

        /// <summary>
        /// Returns null, so this entry supplies no options UserControl.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            get { return null; }
        }
        #endregion AppStylist Methods

    }

	#endregion Web Slider
}

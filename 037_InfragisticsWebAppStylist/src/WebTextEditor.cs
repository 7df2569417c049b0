/*
 * Adapts a family of text-based editors to the ISupportAppStylist contract, supplying a preview
 * page, default button images, background image names and the editor types the styling applies to.
 * AddControlsToFormForRender adds a ScriptManager, builds nine configured editors and places them
 * in a three-by-three table, each under a caption written by AddLabel. Localized text comes from
 * the strings resource class through ComponentResourceManager; where the preview reads a string
 * and gets null or empty, it falls back to an English literal. The other interface members mostly
 * return base-class values or fixed literals.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.Framework.AppStyling;
using HtmlTable = System.Web.UI.HtmlControls.HtmlTable;

namespace Infragistics.Web.AppStylist
{
	/// <summary>
	/// Implements ISupportAppStylist explicitly, so its members are reachable only through an
	/// ISupportAppStylist reference, never through a WebTextEditor reference.
	/// </summary>
	public class WebTextEditor : BaseControl, ISupportAppStylist
	{
		/// <summary>
		/// The seven instances below are read only by ControlTypes, through GetType; editor is also
		/// handed to SetupControl in the constructor.
		/// </summary>
		Infragistics.Web.UI.EditorControls.WebTextEditor editor = new Infragistics.Web.UI.EditorControls.WebTextEditor();
		private Infragistics.Web.UI.EditorControls.WebMaskEditor mask = new WebMaskEditor();
		private Infragistics.Web.UI.EditorControls.WebCurrencyEditor currency = new WebCurrencyEditor();
		private Infragistics.Web.UI.EditorControls.WebPercentEditor percent = new WebPercentEditor();
		private Infragistics.Web.UI.EditorControls.WebNumericEditor numeric = new WebNumericEditor();
		private Infragistics.Web.UI.EditorControls.WebDateTimeEditor dateTime = new WebDateTimeEditor();
		private Infragistics.Web.UI.EditorControls.WebDatePicker datePicker = new WebDatePicker();

		public WebTextEditor()
		{
			// The plain text editor is the instance given to the base class's SetupControl; the
			// other six fields are not passed to it here.
			SetupControl(this.editor);
		}

		/// <summary>
		/// Order matters: the ScriptManager goes into the form before the table holding the
		/// editors, so it comes earlier in the page's control tree than every editor.
		/// </summary>
		void ISupportAppStylist.AddControlsToFormForRender(System.Web.UI.HtmlControls.HtmlForm form)
		{
			ComponentResourceManager rm = new ComponentResourceManager(typeof(strings));

            System.Web.UI.ScriptManager sm = new System.Web.UI.ScriptManager();
            form.Controls.Add(sm);

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor1 = new Infragistics.Web.UI.EditorControls.WebTextEditor();
			WebTextEditor1.ID = "WebTextEditor1";
			// Each localized lookup follows this pattern: a null or empty resource value falls
			// back to the English literal, so the preview always shows some text.
			string s = rm.GetString("TextEditor_PleaseEnterText");
            if (string.IsNullOrEmpty(s))
            {
                s = "Please enter text";
            }
			WebTextEditor1.NullText = s;
			WebTextEditor1.Width = Unit.Pixel(100);

			// All nine editors name the same client-side Initialize function, which the rendered
			// page has to define.
			WebTextEditor1.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor2 = new Infragistics.Web.UI.EditorControls.WebTextEditor();
			WebTextEditor2.ID = "WebTextEditor2";
			WebTextEditor2.TextMode = TextBoxMode.Password;

			WebTextEditor2.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor3 = new Infragistics.Web.UI.EditorControls.WebTextEditor();
			WebTextEditor3.ID = "WebTextEditor3";
			WebTextEditor3.TextMode = TextBoxMode.MultiLine;

			WebTextEditor3.ClientEvents.Initialize = "WebTextEditor_Init";

			// The variable is typed as the base editor but holds a WebNumericEditor; the same
			// holds for editors 5 to 8, so only base-class members are set on them.
			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor4 = new WebNumericEditor();
			WebTextEditor4.ID = "WebTextEditor4";
			WebTextEditor4.Buttons.CustomButtonDisplay = ButtonDisplay.OnLeft;


			WebTextEditor4.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor5 = new WebDateTimeEditor();
			WebTextEditor5.ID = "WebTextEditor5";
			WebTextEditor5.Buttons.CustomButtonDisplay = ButtonDisplay.OnRight;
			WebTextEditor5.Width = Unit.Pixel(160);
			WebTextEditor5.Height = Unit.Pixel(40);

			WebTextEditor5.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor6 = new WebMaskEditor();
			WebTextEditor6.ID = "WebTextEditor6";
			WebTextEditor6.Buttons.SpinButtonsDisplay = ButtonDisplay.OnLeft;
			// ListOfValues takes a pipe-separated string, so a translated resource must keep the
			// pipe separators, for example "one|two|three" gives three values.
			s = rm.GetString("TextEditor_One_Six");
            if (string.IsNullOrEmpty(s))
            {
                s = "one|two|three|four|five|six";
            }
			WebTextEditor6.Buttons.ListOfValues = s;

			WebTextEditor6.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor7 = new WebCurrencyEditor();
			WebTextEditor7.ID = "WebTextEditor7";
			s = rm.GetString("TextEditor_NoValue");
            if (string.IsNullOrEmpty(s))
            {
                s = "No Value";
            }
			WebTextEditor7.NullText = s;
			WebTextEditor7.Buttons.SpinButtonsDisplay = ButtonDisplay.OnRight;
			WebTextEditor7.Width = Unit.Pixel(160);
			WebTextEditor7.Height = Unit.Pixel(40);
			WebTextEditor7.ClientEvents.Initialize = "WebTextEditor_Init";

			Infragistics.Web.UI.EditorControls.WebTextEditor WebTextEditor8 = new WebPercentEditor();
			WebTextEditor8.ID = "WebTextEditor8";
			WebTextEditor8.Buttons.SpinButtonsDisplay = ButtonDisplay.OnLeft;
			WebTextEditor8.Buttons.CustomButtonDisplay = ButtonDisplay.OnLeft;


			WebTextEditor8.ClientEvents.Initialize = "WebTextEditor_Init";

			// Declared as WebDatePicker rather than the base type so that date-picker members such
			// as DropDownCalendarID can be set.
			WebDatePicker WebTextEditor9 = new WebDatePicker();
			WebTextEditor9.ID = "WebTextEditor9";
			WebTextEditor9.ReadOnly = true;
			s = rm.GetString("TextEditor_ReadOnlyButSpin");
            if (string.IsNullOrEmpty(s))
            {
                s = "ReadOnly but Spin";
            }
			WebTextEditor9.NullText = s;
			WebTextEditor9.DropDownCalendarID = "xxxx";
			// Together with ReadOnly = true, this keeps the spin buttons working while typing is
			// blocked, which is what the NullText caption describes.
			WebTextEditor9.Buttons.SpinOnReadOnly = true;
			WebTextEditor9.Buttons.SpinButtonsDisplay = ButtonDisplay.OnLeft;
			WebTextEditor9.Buttons.CustomButtonDisplay = ButtonDisplay.OnRight;
			WebTextEditor9.Width = Unit.Pixel(160);
			WebTextEditor9.Height = Unit.Pixel(40);
			// The spin button captions are fixed symbols and are not read from the resource class,
			// unlike the custom button's "OK".
			WebTextEditor9.Buttons.UpperSpinButton.Text = "+";
			WebTextEditor9.Buttons.LowerSpinButton.Text = "-";
			s = rm.GetString("TextEditor_OK");
			if (string.IsNullOrEmpty(s))
			{
				s = "OK";
			}
			WebTextEditor9.Buttons.CustomButton.Text = s;
			WebTextEditor9.ClientEvents.Initialize = "WebTextEditor_Init";

			// CellPadding 5 spaces the nine editors; the table is the only thing the preview adds
			// to the form after the ScriptManager.
			HtmlTable table = new HtmlTable();
			table.CellPadding = 5;

			HtmlTableRow row1 = new HtmlTableRow();
			HtmlTableRow row2 = new HtmlTableRow();
			HtmlTableRow row3 = new HtmlTableRow();
			HtmlTableCell cell1 = new HtmlTableCell();
			HtmlTableCell cell2 = new HtmlTableCell();
			HtmlTableCell cell3 = new HtmlTableCell();
			HtmlTableCell cell4 = new HtmlTableCell();
			HtmlTableCell cell5 = new HtmlTableCell();
			HtmlTableCell cell6 = new HtmlTableCell();
			HtmlTableCell cell7 = new HtmlTableCell();
			HtmlTableCell cell8 = new HtmlTableCell();
			HtmlTableCell cell9 = new HtmlTableCell();

			// Rows and cells render in the order they are added, so row1 holds cells 1 to 3, row2
			// cells 4 to 6 and row3 cells 7 to 9.
			table.Controls.Add(row1);
			table.Controls.Add(row2);
			table.Controls.Add(row3);
			row1.Controls.Add(cell1);
			row1.Controls.Add(cell2);
			row1.Controls.Add(cell3);
			row2.Controls.Add(cell4);
			row2.Controls.Add(cell5);
			row2.Controls.Add(cell6);
			row3.Controls.Add(cell7);
			row3.Controls.Add(cell8);
			row3.Controls.Add(cell9);


			// Each cell gets its label before its editor so the caption renders above the control;
			// the labels are fixed English text.
			AddLabel(cell1, "WebTextEditor");
			cell1.Controls.Add(WebTextEditor1);

			AddLabel(cell2, "TextMode = Password");
			cell2.Controls.Add(WebTextEditor2);

			AddLabel(cell3, "TextMode = MultiLine");
			cell3.Controls.Add(WebTextEditor3);

			AddLabel(cell4, "WebNumericEditor");
			cell4.Controls.Add(WebTextEditor4);

			// Cell placement does not follow editor numbering: cell5 shows editor 8, cell6 editor
			// 7, cell7 editor 6 and cell8 editor 5.
			AddLabel(cell5, "WebPercentEditor");
			cell5.Controls.Add(WebTextEditor8);

			AddLabel(cell6, "WebCurrencyEditor");
			cell6.Controls.Add(WebTextEditor7);

			AddLabel(cell7, "WebMaskEditor");
			cell7.Controls.Add(WebTextEditor6);

			AddLabel(cell8, "WebDateTimeEditor");
			cell8.Controls.Add(WebTextEditor5);

			AddLabel(cell9, "WebDatePicker");
			cell9.Controls.Add(WebTextEditor9);

			form.Controls.Add(table);


		}

		/// <summary>
		/// Top-aligns the cell so editors of different heights (40 px for some) line up, then adds
		/// the caption as a small Verdana span followed by a line break.
		/// </summary>
		private void AddLabel(HtmlTableCell cell, string text)
		{
			cell.Style.Add(System.Web.UI.HtmlTextWriterStyle.VerticalAlign, "top");
			string labelText = "<span style='font-size:11px; font-family:verdana;'>" + text +
				"</span><br />";
			cell.Controls.Add(new LiteralControl(labelText));
		}

		/// <summary>
		/// Returns twelve entries: indices 0 to 3 describe the upper spin button, 4 to 7 the lower
		/// spin button and 8 to 11 the custom button, each group ordered default, hover, pressed,
		/// disabled. Each Triplet holds the state caption, the image file name and the button
		/// caption; unlike the preview, these lookups have no fallback text.
		/// </summary>
		Triplet[] ISupportAppStylist.DefaultImageInfo
		{
			get
			{
				ComponentResourceManager rm = new ComponentResourceManager(typeof(strings));
				Triplet[] triplets = new Triplet[12];
				
				triplets[0] = new Triplet(
					rm.GetString("Button_Default"), 
					"igte_upper.gif", 
					rm.GetString("WebTextEditor_UpperSpin")
					);

				triplets[1] = new Triplet(
					rm.GetString("Button_Hover"), 
					"igte_upperHover.gif", 
					rm.GetString("WebTextEditor_UpperSpin")
					);

				triplets[2] = new Triplet(
					rm.GetString("Button_Pressed"), 
					"igte_upperPress.gif", 
					rm.GetString("WebTextEditor_UpperSpin")
					);

				triplets[3] = new Triplet(
					rm.GetString("Button_Disabled"), 
					"igte_upperDisable.gif", 
					rm.GetString("WebTextEditor_UpperSpin")
					);

				triplets[4] = new Triplet(
					rm.GetString("Button_Default"), 
					"igte_lower.gif", 
					rm.GetString("WebTextEditor_LowerSpin")
					);

				triplets[5] = new Triplet(
					rm.GetString("Button_Hover"), 
					"igte_lowerHover.gif", 
					rm.GetString("WebTextEditor_LowerSpin")
					);

				triplets[6] = new Triplet(
					rm.GetString("Button_Pressed"), 
					"igte_lowerPress.gif", 
					rm.GetString("WebTextEditor_LowerSpin")
					);

				triplets[7] = new Triplet(
					rm.GetString("Button_Disabled"), 
					"igte_lowerDisable.gif", 
					rm.GetString("WebTextEditor_LowerSpin")
					);

				triplets[8] = new Triplet(
					rm.GetString("Button_Default"), 
					"igte_custom.gif", 
					rm.GetString("WebTextEditor_Custom")
					);

				triplets[9] = new Triplet(
					rm.GetString("Button_Hover"), 
					"igte_customHover.gif", 
					rm.GetString("WebTextEditor_Custom")
					);

				triplets[10] = new Triplet(
					rm.GetString("Button_Pressed"), 
					"igte_customPress.gif", 
					rm.GetString("WebTextEditor_Custom")
					);

				triplets[11] = new Triplet(
					rm.GetString("Button_Disabled"), 
					"igte_customDisable.gif", 
					rm.GetString("WebTextEditor_Custom")
					);

				return triplets;
			}
		}

		/// <summary>
		/// Returns the base class's StyleInfo unchanged.
		/// </summary>
		AppStyleInfo ISupportAppStylist.StyleInfo
		{
			get { return StyleInfo; }
		}

		string ISupportAppStylist.CategoryName
		{
			// Fixed category name under which these editors are grouped.
			get { return "WebTextEditors"; }
		}

		string ISupportAppStylist.EmbeddedCssFileDir
		{
			get { return EmbeddedCssFileDir; }
		}

		/// <summary>
		/// Each call builds a new array of four background image names: one for the input area and
		/// three for the spin button's normal, hover and pressed looks.
		/// </summary>
		string[] ISupportAppStylist.EmbeddedBGImageNames
		{
			get 
			{
				return new string[] {
					"igte_inputbg.gif",
					"igte_spinbuttonbg.gif",
					"igte_spinbuttonbghover.gif",
					"igte_spinbuttonbgpressed.gif"
				};
			}
		}

		string ISupportAppStylist.EmbeddedBGImagesDir
		{
			get { return EmbeddedBGImagesDir; }
		}

		string ISupportAppStylist.DefaultImageEmbeddedDir
		{
			get { return DefaultImageEmbeddedDir; }
		}

		string ISupportAppStylist.ShortcutScriptFilePath
		{
			get { return ShortcutScriptFilePath; }
		}

		/// <summary>
		/// Builds a new list on every call with seven runtime types, in the order text, mask,
		/// numeric, currency, percent, date-time, date picker.
		/// </summary>
		System.Collections.Generic.List<System.Type> ISupportAppStylist.ControlTypes
		{
			get
			{
                var types = new System.Collections.Generic.List<System.Type>();

				types.Add(this.editor.GetType());
				types.Add(this.mask.GetType());
				types.Add(this.numeric.GetType());
				types.Add(this.currency.GetType());
				types.Add(this.percent.GetType());
				types.Add(this.dateTime.GetType());
				types.Add(this.datePicker.GetType());
				

				return types;
			}

		}

        /// <summary>
        /// No options control is supplied; callers receive null.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            get 
            {
                return null; 
            }
        }
	}
}

using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared.Util;
using Infragistics.WebUI.WebDropDown;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The date chooser for browsers that run its script: the edit box and drop button, the
	/// hidden field the script posts the value back in, the calendar that drops down (its days
	/// picked by the script) and the script making the chooser's client object.
	/// </summary>
	internal class RenderUpLevelDateChooser : ComboRendererBase
	{
		private readonly WebDateChooser chooser;

		/// <summary>
		/// The control's style as rendered, and whether the drop button has a hover style.
		/// </summary>
		internal Style controlStyle;
		internal bool hoverStyle;

		public RenderUpLevelDateChooser(WebDateChooser chooser) : base(chooser, chooser.DropDown)
		{
			this.chooser = chooser;
		}

		/// <summary>
		/// Takes the control's style for this rendering.
		/// </summary>
		internal void InitStyles()
		{
			this.controlStyle = new Style(false);
			this.controlStyle.DefaultClassName = "igdc_Control";
			if (this.chooser.ControlStyleCreated)
				this.controlStyle.CopyFrom(this.chooser.ControlStyle);
			this.controlStyle.Width = Unit.Empty;
			this.controlStyle.Height = Unit.Empty;
			this.hoverStyle = Style.HasData(this.chooser.DropButton.HoverStyle);
		}

		/// <summary>
		/// The class names of the chooser's parts when its rules are in the page's shared block.
		/// </summary>
		private string PartClass(int part)
		{
			return this.chooser.ClientID + "_css" + part;
		}

		/// <summary>
		/// The rules of the chooser's parts, for the page's shared style block.
		/// </summary>
		internal void AppendStyles(StringBuilder css)
		{
			System.Web.UI.WebControls.Style[] styles = { this.controlStyle, this.chooser.EditStyleResolved, this.chooser.DropDownStyle, this.chooser.DropButton.Style, this.chooser.DropButton.HoverStyle };
			for (int part = 0; part < styles.Length; part++)
			{
				string text = styles[part].GetStyleAttributes(null).Value;
				if (text != null && text.Length > 0)
					css.Append(".").Append(this.PartClass(part)).Append("{").Append(text).Append("}\n");
			}
		}

		/// <summary>
		/// A part's style: the app-styling class, the shared block's class, or the style inline.
		/// </summary>
		private void ApplyPart(HtmlTextWriter writer, int part, string className, System.Web.UI.WebControls.Style style)
		{
			string[] css = this.chooser.cssStrings;
			if (css != null)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, className + " " + css[part]);
			else if (this.chooser.globalCssRendered)
				ApplyStyle(writer, className + " " + this.PartClass(part), false, style);
			else
				ApplyStyle(writer, className, true, style);
		}

		public override void Render(HtmlTextWriter output)
		{
			WebDateChooser chooser = this.chooser;
			if (this.controlStyle == null)
				this.InitStyles();
			string id = chooser.ClientID;
			string name = chooser.UniqueID;
			string imageDirectory = chooser.ImageDirectory;
			DropButton button = chooser.DropButton;
			string imageUp = this.GetButtonImageUrl(button.ImageUrl1, DropButton.Image1Name, imageDirectory);
			string imageDown = this.GetButtonImageUrl(button.ImageUrl2, DropButton.Image2Name, imageDirectory);

			output.AddAttribute(HtmlTextWriterAttribute.Id, id);
			output.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			output.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			if (!chooser.WidthOfControl.IsEmpty)
				output.AddStyleAttribute(HtmlTextWriterStyle.Width, chooser.WidthOfControl.ToString(CultureInfo.InvariantCulture));
			this.ApplyPart(output, WebDateChooser.Css_Control, "igdc_Control", this.controlStyle);
			output.RenderBeginTag(HtmlTextWriterTag.Table);
			output.RenderBeginTag(HtmlTextWriterTag.Tr);
			output.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			output.RenderBeginTag(HtmlTextWriterTag.Td);
			this.ApplyPart(output, WebDateChooser.Css_Edit, "igdc_Edit", chooser.EditStyleResolved);
			this.RenderEdit(output, id + "_input", name + "_input", chooser.Text, !chooser.Editable || chooser.ReadOnly, chooser.Enabled0);
			output.RenderEndTag();
			output.RenderBeginTag(HtmlTextWriterTag.Td);
			output.AddAttribute(HtmlTextWriterAttribute.Id, id + "_img");
			output.AddAttribute(HtmlTextWriterAttribute.Src, imageUp);
			output.AddAttribute(HtmlTextWriterAttribute.Alt, button.AlternateText);
			this.ApplyPart(output, WebDateChooser.Css_ButtonNormal, "igdc_Button", button.Style);
			output.RenderBeginTag(HtmlTextWriterTag.Img);
			output.RenderEndTag();
			output.RenderEndTag();
			output.RenderEndTag();
			output.RenderEndTag();

			output.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
			output.AddAttribute(HtmlTextWriterAttribute.Id, id + "_hidden");
			output.AddAttribute(HtmlTextWriterAttribute.Name, name + "_hidden");
			output.AddAttribute(HtmlTextWriterAttribute.Value, string.Empty);
			output.RenderBeginTag(HtmlTextWriterTag.Input);
			output.RenderEndTag();

			DropDownPanel panel = this.dropDown._panel;
			if (panel != null)
			{
				panel.Style[HtmlTextWriterStyle.Position] = "absolute";
				panel.Style[HtmlTextWriterStyle.ZIndex] = "1000";
				panel.Style[HtmlTextWriterStyle.Display] = chooser.ShowDropDown || ((ICanDropDown)chooser).DropDownVisible ? "block" : "none";
				panel.CssClass = "igdc_DropDown";
				if (chooser.calendar != null)
				{
					chooser.calendar.SelectedDate = chooser.ValueAsDate();
					chooser.calendar.pickedByScript = true;
				}
				if (chooser.cssStrings == null && !chooser.globalCssRendered)
					panel.Style.Value = panel.Style.Value + chooser.DropDownStyle.GetStyleAttributes(null).Value;
				panel.RenderControl(output);
			}

			if (!chooser.IsDesign)
			{
				output.Write("<script type=\"text/javascript\">");
				output.Write(this.GetCreateScript(panel, imageUp, imageDown));
				output.Write("</script>");
			}
		}

		private static string Date(DateTime date)
		{
			return date == DateTime.MinValue ? "null" : ClientScript.ToJavaScriptString(date.ToString("yyyy-M-d", CultureInfo.InvariantCulture));
		}

		private static string Names(string[] names)
		{
			StringBuilder list = new StringBuilder("[");
			for (int i = 0; i < names.Length; i++)
				list.Append(i > 0 ? "," : "").Append(ClientScript.ToJavaScriptString(names[i]));
			return list.Append("]").ToString();
		}

		/// <summary>
		/// The script making the client object: ids, value, null label, date pattern, behaviour,
		/// limits, the culture's names, images, expand effects and client events.
		/// </summary>
		private string GetCreateScript(DropDownPanel panel, string imageUp, string imageDown)
		{
			WebDateChooser chooser = this.chooser;
			DateTimeFormatInfo format = chooser.Culture.DateTimeFormat;
			WebDateChooserClientSideEvents events = chooser.ClientSideEvents;
			string[,] handlers = {
				{ "InitializeDateChooser", events.InitializeDateChooser }, { "ValueChanged", events.ValueChanged },
				{ "TextChanged", events.TextChanged }, { "BeforeDropDown", events.BeforeDropDown },
				{ "AfterDropDown", events.AfterDropDown }, { "BeforeCloseUp", events.BeforeCloseUp },
				{ "AfterCloseUp", events.AfterCloseUp }, { "EditKeyDown", events.EditKeyDown },
				{ "EditKeyUp", events.EditKeyUp }, { "OnBlur", events.OnBlur },
				{ "InvalidDateEntered", events.InvalidDateEntered } };
			StringBuilder eventScript = new StringBuilder("{");
			for (int i = 0; i < handlers.GetLength(0); i++)
				if (handlers[i, 1].Length > 0)
					eventScript.Append(eventScript.Length > 1 ? "," : "").Append(handlers[i, 0]).Append(":").Append(ClientScript.ToJavaScriptString(handlers[i, 1]));
			eventScript.Append("}");

			object value = chooser.Value;
			DateTime date = value is DateTime ? (DateTime)value : chooser.ValueAsDate();
			string[] dayNames = new string[7];
			for (int i = 0; i < 7; i++)
				dayNames[i] = format.GetDayName((DayOfWeek)i);
			string[] monthNames = new string[12];
			Array.Copy(format.MonthNames, monthNames, 12);

			StringBuilder script = new StringBuilder("ig_createControl(\"WebDateChooser\",");
			script.Append(ClientScript.ToJavaScriptString(chooser.ClientID)).Append(",[")
				.Append(ClientScript.ToJavaScriptString(chooser.UniqueID)).Append(",")
				.Append(ClientScript.ToJavaScriptString(panel == null ? string.Empty : panel.ClientID)).Append(",")
				.Append(Date(date)).Append(",")
				.Append(ClientScript.ToJavaScriptString(chooser.NullDateLabel)).Append(",")
				.Append(ClientScript.ToJavaScriptString(chooser.Format == DateFormat.Short ? format.ShortDatePattern : format.LongDatePattern)).Append(",")
				.Append(chooser.AutoCloseUp ? "true" : "false").Append(",")
				.Append(chooser.AutoPostBack.ValueChanged ? "true" : "false").Append(",")
				.Append((int)chooser.DropDownAlignment).Append(",")
				.Append(Date(chooser.MinDate)).Append(",")
				.Append(Date(chooser.MaxDate)).Append(",")
				.Append(chooser.AllowNull ? "true" : "false").Append(",")
				.Append(Names(monthNames)).Append(",")
				.Append(Names(dayNames)).Append(",")
				.Append((int)chooser.Calendar.GetFirstGridDay(DateTime.Today).DayOfWeek).Append(",")
				.Append(ClientScript.ToJavaScriptString(imageUp)).Append(",")
				.Append(ClientScript.ToJavaScriptString(imageDown)).Append(",")
				.Append(chooser.ExpandEffects.Duration).Append(",")
				.Append(chooser.ExpandEffects.Opacity).Append(",")
				.Append(chooser.setFocus || chooser.FocusOnInitialization ? "true" : "false").Append(",")
				.Append(eventScript).Append("]);");
			return script.ToString();
		}
	}
}

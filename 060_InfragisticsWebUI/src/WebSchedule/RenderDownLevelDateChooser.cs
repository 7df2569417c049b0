using System.Web.UI;
using Infragistics.WebUI.WebDropDown;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The date chooser for browsers that do not run its script: the edit box posted back as
	/// typed, a drop button that posts back to open or close the calendar, and the calendar, whose
	/// days post back.
	/// </summary>
	internal class RenderDownLevelDateChooser : ComboRendererBase
	{
		private readonly WebDateChooser chooser;

		public RenderDownLevelDateChooser(WebDateChooser chooser) : base(chooser, chooser.DropDown)
		{
			this.chooser = chooser;
		}

		public override void Render(HtmlTextWriter output)
		{
			WebDateChooser chooser = this.chooser;
			output.AddAttribute(HtmlTextWriterAttribute.Id, chooser.ClientID);
			ApplyStyle(output, "igdc_Control", true, chooser.ControlStyleCreated ? chooser.ControlStyle : null);
			output.RenderBeginTag(HtmlTextWriterTag.Span);
			ApplyStyle(output, "igdc_Edit", true, chooser.EditStyleResolved);
			this.RenderEdit(output, chooser.ClientID + "_input", chooser.UniqueID + "_input", chooser.Text, !chooser.Editable || chooser.ReadOnly, chooser.Enabled0);

			DropButton button = chooser.DropButton;
			string image = this.GetButtonImageUrl(button.ImageUrl1, DropButton.Image1Name, chooser.ImageDirectory);
			bool link = chooser.Page != null && chooser.Enabled0 && !chooser.ReadOnly;
			if (link)
			{
				output.AddAttribute(HtmlTextWriterAttribute.Href, chooser.Page.ClientScript.GetPostBackClientHyperlink(chooser, "ToggleDropDown"));
				output.RenderBeginTag(HtmlTextWriterTag.A);
			}
			output.AddAttribute(HtmlTextWriterAttribute.Src, image);
			output.AddAttribute(HtmlTextWriterAttribute.Alt, button.AlternateText);
			ApplyStyle(output, "igdc_Button", true, button.Style);
			output.RenderBeginTag(HtmlTextWriterTag.Img);
			output.RenderEndTag();
			if (link)
				output.RenderEndTag();

			DropDownPanel panel = this.dropDown._panel;
			if (panel != null && chooser.ShowDropDown)
			{
				panel.CssClass = "igdc_DropDown";
				if (chooser.calendar != null)
				{
					chooser.calendar.SelectedDate = chooser.ValueAsDate();
					chooser.calendar.pickedByScript = false;
				}
				panel.RenderControl(output);
			}
			output.RenderEndTag();
		}
	}
}

// Stands in for the classic web group box control: a field set with its caption, each carrying its role class.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc
{
	public class WebGroupBox : AppStyledControl
	{
		public WebGroupBox()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebPanel, HtmlTextWriterTag.Fieldset)
		{
		}

		public string Text { get; set; }

		protected override string ControlRole
		{
			get { return "GroupBox"; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.WriteRole(writer, HtmlTextWriterTag.Legend, "GroupBoxCaption", this.Text);
			this.RenderChildren(writer);
		}
	}
}
